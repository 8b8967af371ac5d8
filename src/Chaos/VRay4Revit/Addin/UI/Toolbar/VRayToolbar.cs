/*
 * Builds the V-Ray ribbon tab in Revit and keeps its labels, icons and selected split-button items
 * in step with a bound RenderOptions object. The constructor creates every panel and button once
 * and stores them in two dictionaries under "Panel/Item" string keys, and every later method finds
 * its controls through those keys. Assigning DataContext unhooks the old options, writes the new
 * values onto the buttons, then listens to PropertyChanged on the options and on four of its
 * sub-models. SetEnabled locks or unlocks every stored button and decides whether the separate
 * license panel is shown, and the constructor ends by calling it so the toolbar starts locked.
 */
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.Windows.Media;
using Chaos.VRay4Revit.Addin.UI.Toolbar.LicensePanel;
using Chaos.VRay4Revit.Addin.UI.Toolbar.RenderPanel;
using Chaos.VRay4Revit.Addin.UI.Toolbar.QualityPanel;
using Chaos.VRay4Revit.Addin.Extensions;
using Chaos.VRay4Revit.Addin.Models;
using Chaos.VRay4Revit.Addin.VRayOptions;
using Chaos.VRay4Revit.Addin.UI.Toolbar.LightingPanel;
using System.Globalization;
using Chaos.VRay4Revit.Addin.Swarm;
using System.ComponentModel;
using Chaos.VRay4Revit.Addin.UI.Camera;

namespace Chaos.VRay4Revit.Addin.UI.Toolbar
{
	/// <summary>
	/// This class is responsible for creating the V-Ray toolbar. This is the toolbar that will be visible inside Revit
	/// that provides an access to all V-Ray functionalities.
	/// </summary>
	public class VRayToolbar
	{
		/// <summary>
		/// Serves both as the ribbon tab name and as the name and dictionary key of the last panel,
		/// which holds the license buttons that SetEnabled shows or hides.
		/// </summary>
		private const string TabName = "V-Ray";
		/// <summary>
		/// Null means no options are bound, in which case the buttons show the same defaults the
		/// constructor gives them.
		/// </summary>
		private RenderOptions dataContext;

		public RenderOptions DataContext
		{
			get => dataContext;
			// Steps run in a fixed order: unhook the old instance, store the new one, refresh the
			// buttons, then hook the new one. Setting null after a non-null value unhooks the old
			// options and resets every label to its default.
			set
			{
				if (dataContext != null)
				{
					// Assigning the instance that is already bound returns at once, which skips a
					// redundant unhook, refresh and re-hook.
					if(value != null && value == dataContext)
					{
						return;
					}
					Unsubscribe(dataContext);
				}

				dataContext = value;
				// The buttons are refreshed before Subscribe, so they already show the current
				// values when change events start to arrive.
				ApplyDataContext(value);

				if (value != null)
				{
					Subscribe(value);
				}
			}
		}

		/// <summary>
		/// Keyed by panel name. SetEnabled relies on the TabName key for the license panel.
		/// </summary>
		private readonly Dictionary<string, RibbonPanel> _Panels = new Dictionary<string, RibbonPanel>();
		/// <summary>
		/// Keys have the form "Panel/Item" and include the split buttons and the pulldown
		/// themselves as well as their children, so SetEnabled reaches every control. Add throws on
		/// a repeated key, so each key may be added only once. Every lookup uses the indexer and
		/// throws if a key is absent.
		/// </summary>
		private readonly Dictionary<string, RibbonItem> _Buttons = new Dictionary<string, RibbonItem>();

		public VRayToolbar(UIControlledApplication application, bool licenseEnabled)
		{
			// Panels appear on the tab in the order they are created below.
			application.CreateRibbonTab(TabName);

			#region View
			var viewPanel = application.CreateRibbonPanel(TabName, "View");
			_Panels.Add("View", viewPanel);

			var viewSelectionButtonData = new VRayButtonData("VRayViewSelectionButton",
			"Current View:\nnone",
			"Selects the Revit 3D View for rendering.",
			"Current_View_16x16.png",
			"Current_View.png"
			);

			// The last argument is the full name of the command type the button runs, taken from
			// typeof rather than written as a string.
			var viewSelectionButton = new VRayPushButton(viewPanel, viewSelectionButtonData, typeof(SelectedViewPushButton).FullName);
			_Buttons.Add("View/Selected", viewSelectionButton.Button);
			#endregion

			#region Render
			var renderPanel = application.CreateRibbonPanel(TabName, "Render");
			_Panels.Add("Render", renderPanel);

			var renderGroupData = new SplitButtonData("UIRenderButtonSplitGroup", "Render");
			// The split button's children are added by passing it as the parent of each
			// VRayPushButton. The split button is stored too, so it can be enabled, disabled and
			// switched later.
			var renderGroup = renderPanel.AddItem(renderGroupData) as SplitButton;
			_Buttons.Add("Render/Group", renderGroup);

			var renderPushButtonData = new VRayButtonData("VRayRenderButton",
				"Render\nProduction",
				"Starts a V-Ray Production render.",
				"Render_16x16.png",
				"Render.png"
				);

			var renderButton = new VRayPushButton(renderGroup, renderPushButtonData, typeof(RenderProductionPushButton).FullName);
			_Buttons.Add("Render/Render", renderButton.Button);

			var renderRTPushButtonData = new VRayButtonData("VRayRenderRTButton",
				"Render\nInteractive",
				"Starts a V-Ray Interactive render.\nThe rendered image will update on certain V-Ray or Revit settings changes.",
				"Render_RT_16x16.png",
				"Render_RT.png"
				);
			var renderRTButton = new VRayPushButton(renderGroup, renderRTPushButtonData, typeof(RenderInteractivePushButton).FullName);
			_Buttons.Add("Render/RenderRT", renderRTButton.Button);

			var exportPushButtonData = new VRayButtonData("ExportVRSceneButton",
				"Export\nV-Ray Scene",
				"Exports the whole scene, including geometry, materials, lights and settings, as a .vrscene file. The .vrscene can be used in V-Ray Standalone or imported in another application.",
				"Save_VRScene_16x16.png",
				"Save_VRScene.png"
				);
			var exportButton = new VRayPushButton(renderGroup, exportPushButtonData, typeof(RenderExportVRayScenePushButton).FullName);
			_Buttons.Add("Render/Export", exportButton.Button);

			var cloudPushButtonData = new VRayButtonData("ExportCloudButton",
				"Render\nin V-Ray Cloud",
				"Exports the scene to be rendered in V-Ray Cloud.",
				"Render_Cloud_16x16.png",
				"Render_Cloud.png"
				);
			var cloudButton = new VRayPushButton(renderGroup, cloudPushButtonData, typeof(RenderInCloudPushButton).FullName);
			_Buttons.Add("Render/CloudExport", cloudButton.Button);

			// Production is the default item. SetCurrentRenderGroupButton moves the shown item to
			// match the bound render engine mode.
			renderGroup.CurrentButton = renderButton.Button;

			var windowsGroupData = new SplitButtonData("UIWindowsButtonSplitGroup", "Show/Hide");
			var windowsGroup = renderPanel.AddItem(windowsGroupData) as SplitButton;
			_Buttons.Add("Render/Windows", windowsGroup);
			// With synchronisation off, clicking an item does not make it the group's top item, so
			// the Show/Hide group keeps its first item in front.
			windowsGroup.IsSynchronizedWithCurrentItem = false;

			var frameBufferPushButtonData = new VRayButtonData("VRayOpenFrameBufferButton",
				"Show / Hide\nFrame Buffer",
				"Shows or hides the V-Ray Frame Buffer window.",
				"Frame_Buffer_16x16.png",
				"Frame_Buffer.png"
				);
			var frameBufferButton = new VRayPushButton(windowsGroup, frameBufferPushButtonData, typeof(FrameBufferPushButton).FullName);
			_Buttons.Add("Render/FrameBuffer", frameBufferButton.Button);

			var renderProgressPushButtonData = new VRayButtonData("VRayOpenRenderProgressButton",
				"Show / Hide\nRender Progress",
				"Shows or hides the V-Ray Render Progress.",
				"Rendering_Progress_16x16.png",
				"Rendering_Progress.png"
				);

			var renderProgressButton = new VRayPushButton(windowsGroup, renderProgressPushButtonData, typeof(RenderProgressPushButton).FullName);
			_Buttons.Add("Render/Progress", renderProgressButton.Button);

			// Items added to this panel after the slide-out marker go into the panel's expandable
			// area, so the Swarm toggle sits there.
			renderPanel.AddSlideOut();

			// The label and icons start in the "off" state. UpdateSwarmToggleButton later swaps
			// the label and picks icons whose file names differ only by "on" or "off".
			var swarmPushButtonData = new VRayButtonData("VRaySwarmToggle",
				"Swarm\nDisabled",
				"When enabled, renders using the V-Ray distributed rendering system. For Swarm settings, go to the Swarm tab of the V-Ray Settings dialog.",
				"distributed_rendering_off_16x16.png",
				"distributed_rendering_off_32x32.png"
				);
			var swarmButton = new VRayPushButton(renderPanel, swarmPushButtonData, typeof(SwarmPushButton).FullName);
			_Buttons.Add("Render/Swarm", swarmButton.Button);
			#endregion

			#region Quality
			var qualityPanel = application.CreateRibbonPanel(TabName, "Quality");
			_Panels.Add("Quality", qualityPanel);

			// The "Draft" label matches the default that ApplyDataContext writes when no options
			// are bound.
			var qualityPulldownData = new VRayButtonData(
				"VRayQualitySelectionButton",
				"Quality:\nDraft",
				"Uses a preset to define the quality of the rendering.\nHigher quality presets render slower but result in a better final image.",
				"Quality_16x16.png",
				"Quality.png"
				);
			var qualityPullDown = new VRayPulldownButton(qualityPanel, qualityPulldownData);
			_Buttons.Add("Quality/Quality", qualityPullDown.Button);

			// Concatenating the enum value uses its name, for example "VRayQualitySelectionButton"
			// + Draft gives "VRayQualitySelectionButtonDraft", so each level gets a distinct
			// internal name. The null arguments leave these pulldown entries without icons.
			var draftPushButtonData = new VRayButtonData(
				"VRayQualitySelectionButton" + VRaySceneQuality.Draft,
				VRaySceneQuality.Draft.ToText(),
				VRaySceneQuality.Draft.ToText(),
				null,
				null
				);
			// The parent is the pulldown's underlying Revit button, so this entry appears inside
			// the Quality dropdown.
			var draftButton = new VRayPushButton(qualityPullDown.Button, draftPushButtonData, typeof(QualityDraftButton).FullName);
			_Buttons.Add("Quality/DraftQuality", draftButton.Button);

			var lowPushButtonData = new VRayButtonData(
				"VRayQualitySelectionButton" + VRaySceneQuality.Low,
				VRaySceneQuality.Low.ToText(),
				VRaySceneQuality.Low.ToText(),
				null,
				null
				);
			var lowButton = new VRayPushButton(qualityPullDown.Button, lowPushButtonData, typeof(QualityLowButton).FullName);
			_Buttons.Add("Quality/LowQuality", lowButton.Button);

			var mediumPushButtonData = new VRayButtonData(
				"VRayQualitySelectionButton" + VRaySceneQuality.Medium,
				VRaySceneQuality.Medium.ToText(),
				VRaySceneQuality.Medium.ToText(),
				null,
				null
				);
			var mediumButton = new VRayPushButton(qualityPullDown.Button, mediumPushButtonData, typeof(QualityMediumButton).FullName);
			_Buttons.Add("Quality/MediumQuality", mediumButton.Button);

			var highPushButtonData = new VRayButtonData(
				"VRayQualitySelectionButton" + VRaySceneQuality.High,
				VRaySceneQuality.High.ToText(),
				VRaySceneQuality.High.ToText(),
				null,
				null
				);
			var highButton = new VRayPushButton(qualityPullDown.Button, highPushButtonData, typeof(QualityHighButton).FullName);
			_Buttons.Add("Quality/HighQuality", highButton.Button);

			var veryHighPushButtonData = new VRayButtonData(
				"VRayQualitySelectionButton" + VRaySceneQuality.VeryHigh,
				VRaySceneQuality.VeryHigh.ToText(),
				VRaySceneQuality.VeryHigh.ToText(),
				null,
				null
				);
			var veryHighButton = new VRayPushButton(qualityPullDown.Button, veryHighPushButtonData, typeof(QualityVeryHighButton).FullName);
			_Buttons.Add("Quality/VeryHighQuality", veryHighButton.Button);
			#endregion

			#region Resolution
			var resolutionPanel = application.CreateRibbonPanel(TabName, "Resolution");
			_Panels.Add("Resolution", resolutionPanel);

			var resolutionPushButtonData = new VRayButtonData("VRayResolutionSelectionButton",
				"Resolution",
				"Sets the pixel or printer resolution of the rendered image.",
				"Resolution_16x16.png",
				"Resolution.png"
				);
			var resolutionPushButton = new VRayPushButton(resolutionPanel, resolutionPushButtonData, typeof(ResolutionPushButton).FullName);
			_Buttons.Add("Resolution/Resolution", resolutionPushButton.Button);
			#endregion

			#region Lights
			var lightsPanel = application.CreateRibbonPanel(TabName, "Lighting");
			_Panels.Add("Lighting", lightsPanel);

			// The "Lights Off" label is the initial state. UpdateArtificialLightsButton later
			// rewrites both the label and the icons.
			var artificialLightsPushButtonData = new VRayButtonData("VRayLightingArtificialLightsToggle",
				"Artificial\nLights Off",
				"Turns on/off all artificial lights from Revit.\nTo turn on/off only specific lights, use Revit’s Artificial Lights dialog.",
				"Art_Lights_16x16.png",
				"Art_Lights.png"
				);
			var artificiaLightsButton = new VRayPushButton(lightsPanel, artificialLightsPushButtonData, typeof(ArtificialLightsPushButton).FullName);
			_Buttons.Add("Lighting/Artificial", artificiaLightsButton.Button);

			var environmentGroupData = new SplitButtonData("UIEnvironmentButtonSplitGroup", "Environment");
			var environmentGroup = lightsPanel.AddItem(environmentGroupData) as SplitButton;
			_Buttons.Add("Lighting/Environment", environmentGroup);

			var environmentSunPushButtonData = new VRayButtonData("VRayEnvSunButton",
				"V-Ray\nSun",
				"Uses V-Ray Sun & Sky system as environment lighting.\nThe sun position settings are taken from Revit.",
				"Env_Lights_On_16x16.png",
				"Env_Lights_On.png"
				);
			var environmentSunButton = new VRayPushButton(environmentGroup, environmentSunPushButtonData, typeof(EnvironmentSunPushButton).FullName);
			_Buttons.Add("Lighting/EnvironmentSun", environmentSunButton.Button);

			var environmentDomePushButtonData = new VRayButtonData("VRayEnvDomeButton",
				"Dome\nLight",
				"Uses V-Ray Dome Light as environment lighting.\nCreates an imaginary dome above the entire Revit model.\nThe dome emits light based on the mapping source that is used, either a color, or a HDRI image.",
				"Env_Lights_Dome_16x16.png",
				"Env_Lights_Dome.png"
				);
			var environmentDomeButton = new VRayPushButton(environmentGroup, environmentDomePushButtonData, typeof(EnvironmentDomePushButton).FullName);
			_Buttons.Add("Lighting/EnvironmentDome", environmentDomeButton.Button);

			var environmentNoLightPushButtonData = new VRayButtonData("VRayEnvNoneButton",
				"No Light",
				"Turns off the Environment Light.",
				"Env_Lights_16x16.png",
				"Env_Lights.png"
				);
			var environmentNoLightButton = new VRayPushButton(environmentGroup, environmentNoLightPushButtonData, typeof(EnvironmentNoLightPushButton).FullName);
			_Buttons.Add("Lighting/EnvironmentNone", environmentNoLightButton.Button);

			// Sun is shown first, matching the reset in ApplyDataContext.
			// SetCurrentEnvironmentLightingGroupButton moves the selection to match the bound
			// environment type.
			environmentGroup.CurrentButton = environmentSunButton.Button;
			#endregion

			#region Assets
			var assetsPanel = application.CreateRibbonPanel(TabName, "Assets");
			_Panels.Add("Assets", assetsPanel);

			var assetsBrowserPushButtonData = new VRayButtonData("VRayAssetBrowserButton",
				"Asset\nBrowser",
				"Opens the V-Ray Asset Browser window.\nProvides control over all scene assets: materials, global overrides, proxies and fur.",
				"Materials_16x16.png",
				"Materials.png"
				);
			var assetsBrowserButton = new VRayPushButton(assetsPanel, assetsBrowserPushButtonData, typeof(AssetBrowserPushButton).FullName);
			_Buttons.Add("Assets/Browser", assetsBrowserButton.Button);
			#endregion

			#region Camera
			var cameraPanel = application.CreateRibbonPanel(TabName, "Camera");
			_Panels.Add("Camera", cameraPanel);

			var cameraCommandsData = new SplitButtonData("CameraCommandsSplitGroup", "Camera/Commands");
			var cameraCommands = cameraPanel.AddItem(cameraCommandsData) as SplitButton;
			_Buttons.Add("Camera/Commands", cameraCommands);
			// As with the Show/Hide group, synchronisation is off, so the Exposure item stays on
			// top after Pick Focus Point is clicked.
			cameraCommands.IsSynchronizedWithCurrentItem = false;

			var cameraEditorButtonData = new VRayButtonData("VRayCameraEditorButton",
				"Exposure\nValue",
				"Opens the V-Ray Camera window.\nProvides control over Exposure Value(EV), White Balance (K) and camera effects parameters.",
				"Camera_16x16.png",
				"Camera.png"
				);
			var cameraEditorButton = new VRayPushButton(cameraCommands, cameraEditorButtonData, typeof(CameraPushButton).FullName);
			_Buttons.Add("Camera/Exposure", cameraEditorButton.Button);

			var pickPointButtonData = new VRayButtonData("VRayPickPointButton",
				"Pick Focus Point",
				"Triggers selection of a 3D point used as fixed point of focus.",
				"pick_grey_16x16.png",
				"pick_grey_32x32.png"
				);
			var pickPointButton = new VRayPushButton(cameraCommands, pickPointButtonData, typeof(PickPointVRayCommand).FullName);
			_Buttons.Add("Camera/PickFocusPoint", pickPointButton.Button);
			#endregion

			#region Settings
			var settingsPanel = application.CreateRibbonPanel(TabName, "Settings");
			_Panels.Add("Settings", settingsPanel);

			var settingsPushButtonData = new VRayButtonData("GlobalSettingsButton",
				"Settings",
				"Opens the V-Ray Settings window.\nProvides control over general settings like render engines selection, render elements, environment effects, asset paths and sharing, Swarm and licensing.",
				"Settings_16x16.png",
				"Settings.png"
				);
			var settingsButton = new VRayPushButton(settingsPanel, settingsPushButtonData, typeof(SettingsPushButton).FullName);
			_Buttons.Add("Settings/Global", settingsButton.Button);
			#endregion

			#region Help
			var helpPanel = application.CreateRibbonPanel(TabName, "Help");
			_Panels.Add("Help", helpPanel);

			var helpPushButtonData = new VRayButtonData("VRayHelpButton",
				"Online\nHelp",
				"Provides access to Chaos Group’s official online help page.",
				"help_16x16.png",
				"help_32x32.png"
				);
			var helpButton = new VRayPushButton(helpPanel, helpPushButtonData, typeof(HelpPushButton).FullName);
			_Buttons.Add("Help/Help", helpButton.Button);

			helpPanel.AddSlideOut();

			var releasePushButtonData = new VRayButtonData("VRayDisableButton",
				"Release\nLicense",
				"Releases your V-Ray license.\nThe V-Ray toolbar will be locked and will not be available until you click the Acquire License button.",
				"Power_16x16.png",
				"Power_32x32.png"
				);
			// Unlike most buttons, the license buttons pass an extra type name as a fourth
			// argument, the same one on each license-related button.
			var releaseButton = new VRayPushButton(helpPanel, releasePushButtonData, typeof(ReleaseLicensePushButton).FullName, typeof(AvailabilityAlwaysOn).FullName);
			_Buttons.Add("Help/Disable", releaseButton.Button);

			var licensePushButtonData = new VRayButtonData("VRayBrowserButton",
				"License\nServer",
				"Opens the V-Ray Online License Server in your web browser.",
				"License_16x16.png",
				"License_32x32.png"
				);
			var licenseButton = new VRayPushButton(helpPanel, licensePushButtonData, typeof(LicenseServerPushButton).FullName, typeof(AvailabilityAlwaysOn).FullName);
			_Buttons.Add("Help/License", licenseButton.Button);

			var aboutPushButtonData = new VRayButtonData("VRayAboutButton",
				"About",
				"Contains information about the current V-Ray version and EULA.",
				"about_16x16.png",
				"about_32x32.png"
				);
			var aboutButton = new VRayPushButton(helpPanel, aboutPushButtonData, typeof(AboutPushButton).FullName);
			_Buttons.Add("Help/About", aboutButton.Button);
			#endregion

			#region Global
			// This panel shares its name with the tab and holds only the license controls.
			// SetEnabled shows it while the toolbar is locked or the license is invalid.
			var vrayPanelGlobal = application.CreateRibbonPanel(TabName, TabName);
			_Panels.Add(TabName, vrayPanelGlobal);
			var enablePushButtonData = new VRayButtonData("VRayEnableButton",
				"Acquire\nLicense",
				"Acquires a V-Ray license and unlocks the V-Ray toolbar.",
				"Power_16x16.png",
				"Power_32x32.png"
				);
			var enableButton = new VRayPushButton(vrayPanelGlobal, enablePushButtonData, typeof(AcquireLicensePushButton).FullName, typeof(AvailabilityAlwaysOn).FullName);
			_Buttons.Add("V-Ray/Enable", enableButton.Button);

			// Reuses the Help panel's release and license button data, so the copies here carry
			// the same labels, tooltips and icons.
			var disableButton = new VRayPushButton(vrayPanelGlobal, releasePushButtonData, typeof(ReleaseLicensePushButton).FullName, typeof(AvailabilityAlwaysOn).FullName);
			_Buttons.Add("V-Ray/Disable", disableButton.Button);

			var licenseButtonGlobal = new VRayPushButton(vrayPanelGlobal, licensePushButtonData, typeof(LicenseServerPushButton).FullName, typeof(AvailabilityAlwaysOn).FullName);
			_Buttons.Add("V-Ray/License", licenseButtonGlobal.Button);
			#endregion

			// The toolbar starts locked. licenseEnabled only decides which of Acquire or Release
			// is offered on the license panel.
			SetEnabled(false, licenseEnabled);
		}

		/// <summary>
		/// Pushes the bound options onto the buttons in one pass. On null it writes the constructor
		/// defaults, except that the exposure label gets a fixed 14.0. With options present it
		/// reads SwarmModel, ResolutionModel, EnvironmentOptions and CameraOptions without null
		/// checks, so all four must be set.
		/// </summary>
		private void ApplyDataContext(RenderOptions options)
		{
			if(options is null)
			{
				if (_Buttons["View/Selected"] is PushButton selectedViewButton)
				{
					selectedViewButton.ItemText = "Current View:\nnone";
				}

				var renderGroup = _Buttons["Render/Group"] as SplitButton;
				renderGroup.CurrentButton = _Buttons["Render/Render"] as PushButton;

				UpdateSwarmToggleButton(false);

				_Buttons["Quality/Quality"].ItemText = $"Quality:\n{VRaySceneQuality.Draft.ToText()}";

				_Buttons["Resolution/Resolution"].ItemText = "Resolution";

				UpdateArtificialLightsButton(false);

				SetCurrentEnvironmentLightingGroupButton(EnvironmentType.Sun);

				// The invariant culture keeps the decimal point a dot on every locale, so this
				// label reads "Exposure\n Value: 14.0".
				_Buttons["Camera/Exposure"].ItemText = $"Exposure\n Value: {14.0f.ToString("0.0", CultureInfo.InvariantCulture)}";
			}
			else
			{
				// View
				if (_Buttons["View/Selected"] is PushButton selectedViewButton)
				{
					// A null SelectedView shows "none", the same text as the unbound state.
					selectedViewButton.ItemText = $"Current View:\n{(options.SelectedView?.ToString() ?? "none")}";
				}

				SetCurrentRenderGroupButton(options.RenderEngineMode);

				// This sets the label and both icons from the current flag, so a toggle made
				// before binding is reflected immediately.
				UpdateSwarmToggleButton(options.SwarmModel.SwarmEnabled);

				// quality
				_Buttons["Quality/Quality"].ItemText = $"Quality:\n{options.SelectedQuality.ToText()}";

				// resolution
				_Buttons["Resolution/Resolution"].ItemText = $"Resolution:\n{options.ResolutionModel.FinalResolution ?? string.Empty}";

				UpdateArtificialLightsButton(options.UseArtificialLights);

				SetCurrentEnvironmentLightingGroupButton(options.EnvironmentOptions.EnvironmentType);

				// Camera editor
				_Buttons["Camera/Exposure"].ItemText = $"Exposure\n Value: {options.CameraOptions.Exposure.ToString("0.0", CultureInfo.InvariantCulture)}";
			}
		}

		/// <summary>
		/// Holds the last enabled flag passed to SetEnabled. The license flag does not affect it.
		/// </summary>
		public bool IsEnabled { get; private set; }

        /// <summary>
        /// Handlers attach to the sub-model instances that the properties return at this moment.
        /// Unsubscribe reads the same properties, so they must still return those instances for the
        /// removal to match.
        /// </summary>
        private void Subscribe(RenderOptions options)
		{
			options.PropertyChanged += RenderOptions_PropertyChanged;
			options.SwarmModel.PropertyChanged += SwarmModel_PropertyChanged;
			options.EnvironmentOptions.PropertyChanged += EnvironmentOptions_PropertyChanged;
			options.CameraOptions.PropertyChanged += CameraOptions_PropertyChanged;
			options.ResolutionModel.PropertyChanged += ResolutionModel_PropertyChanged;
        }

		/// <summary>
		/// Must receive the instance that was subscribed. The DataContext setter passes the old
		/// value before replacing it.
		/// </summary>
		private void Unsubscribe(RenderOptions options)
		{
			options.PropertyChanged -= RenderOptions_PropertyChanged;
			options.SwarmModel.PropertyChanged -= SwarmModel_PropertyChanged;
			options.EnvironmentOptions.PropertyChanged -= EnvironmentOptions_PropertyChanged;
			options.CameraOptions.PropertyChanged -= CameraOptions_PropertyChanged;
			options.ResolutionModel.PropertyChanged -= ResolutionModel_PropertyChanged;
		}

		/// <summary>
		/// Only four root properties are handled. Swarm, environment, camera and resolution changes
		/// arrive through the sub-model handlers instead. nameof is resolved when the code is
		/// compiled, so the case labels do not dereference options.
		/// </summary>
		private void RenderOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var options = sender as RenderOptions;
			switch (e.PropertyName)
			{
				case nameof(options.SelectedView):
					// Uses the same "none" fallback as ApplyDataContext, so a view cleared at
					// runtime looks the same as no view at all.
					_Buttons["View/Selected"].ItemText = $"Current View:\n{(options.SelectedView?.ToString() ?? "none")}";
					break;
				case nameof(options.RenderEngineMode):
					SetCurrentRenderGroupButton(options.RenderEngineMode);
					break;
				case nameof(options.SelectedQuality):
					_Buttons["Quality/Quality"].ItemText = $"Quality:\n{options.SelectedQuality.ToText()}";
					break;
				case nameof(options.UseArtificialLights):
					UpdateArtificialLightsButton(options.UseArtificialLights);
					break;
			}
		}

		/// <summary>
		/// Maps each engine mode to the matching item of the Render split button. A mode not listed
		/// leaves the current item unchanged.
		/// </summary>
		private void SetCurrentRenderGroupButton(VRayRenderEngineMode mode)
		{
			var renderGroup = _Buttons["Render/Group"] as SplitButton;
			switch (mode)
			{
				case VRayRenderEngineMode.Production:
					renderGroup.CurrentButton = _Buttons["Render/Render"] as PushButton;
					break;
				case VRayRenderEngineMode.Interactive:
					renderGroup.CurrentButton = _Buttons["Render/RenderRT"] as PushButton;
					break;
				case VRayRenderEngineMode.Export:
					renderGroup.CurrentButton = _Buttons["Render/Export"] as PushButton;
					break;
				case VRayRenderEngineMode.Cloud:
					renderGroup.CurrentButton = _Buttons["Render/CloudExport"] as PushButton;
					break;
			}
		}

		/// <summary>
		/// Rewrites the label and both icon sizes together. For example, true gives
		/// "Artificial\nLights On" with "Art_Lights_On_16x16.png" and "Art_Lights_On.png", while
		/// false gives the constructor's "Off" assets.
		/// </summary>
		private void UpdateArtificialLightsButton(bool useArtificialLights)
		{
			var lightsButton = _Buttons["Lighting/Artificial"] as PushButton;
			lightsButton.ItemText = $"Artificial\nLights {(useArtificialLights ? "On" : "Off")}";
			lightsButton.Image = Utilities.BitmapSourceFromAsset(useArtificialLights ? "Art_Lights_On_16x16.png" : "Art_Lights_16x16.png");
			lightsButton.LargeImage = Utilities.BitmapSourceFromAsset(useArtificialLights ? "Art_Lights_On.png" : "Art_Lights.png");
		}

		/// <summary>
		/// Reacts only to SwarmEnabled and reads the new value from the sender rather than from the
		/// bound options.
		/// </summary>
		private void SwarmModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(SwarmModel.SwarmEnabled):
					UpdateSwarmToggleButton((sender as SwarmModel).SwarmEnabled);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// The status word is placed into both icon file names. For example, false yields
		/// "distributed_rendering_off_16x16.png" and "distributed_rendering_off_32x32.png", the
		/// same files the constructor uses.
		/// </summary>
		private void UpdateSwarmToggleButton(bool swarmEnabled)
		{
			var status = swarmEnabled ? "on" : "off";
			var swarmButton = _Buttons["Render/Swarm"] as PushButton;
			swarmButton.ItemText = $"Swarm\n{(swarmEnabled ? "Enabled" : "Disabled")}";
			swarmButton.Image = Utilities.BitmapSourceFromAsset($"distributed_rendering_{status}_16x16.png");
			swarmButton.LargeImage = Utilities.BitmapSourceFromAsset($"distributed_rendering_{status}_32x32.png");
		}

		/// <summary>
		/// Reacts only to EnvironmentType and takes the new value from the sender, which must be an
		/// EnvironmentModel.
		/// </summary>
		private void EnvironmentOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(EnvironmentModel.EnvironmentType):
					var model = sender as EnvironmentModel;
					SetCurrentEnvironmentLightingGroupButton(model.EnvironmentType);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Moves the Environment split button's visible item to Sun, Dome or No Light. Any other
		/// value leaves the current item as it is.
		/// </summary>
		private void SetCurrentEnvironmentLightingGroupButton(EnvironmentType type)
		{
			var environmentGroup = _Buttons["Lighting/Environment"] as SplitButton;
			switch (type)
			{
				case EnvironmentType.Sun:
					environmentGroup.CurrentButton = _Buttons["Lighting/EnvironmentSun"] as PushButton;
					break;
				case EnvironmentType.Dome:
					environmentGroup.CurrentButton = _Buttons["Lighting/EnvironmentDome"] as PushButton;
					break;
				case EnvironmentType.None:
					environmentGroup.CurrentButton = _Buttons["Lighting/EnvironmentNone"] as PushButton;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Reacts only to Exposure, using the same invariant one-decimal format as
		/// ApplyDataContext. For example, 12.5 shows as "Exposure\n Value: 12.5".
		/// </summary>
		private void CameraOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(CameraModel.Exposure):
					var model = sender as CameraModel;
					_Buttons["Camera/Exposure"].ItemText = $"Exposure\n Value: {model.Exposure.ToString("0.0", CultureInfo.InvariantCulture)}";
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Reacts only to FinalResolution, using the same empty-string fallback as
		/// ApplyDataContext.
		/// </summary>
		private void ResolutionModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(ResolutionModel.FinalResolution):
					var model = sender as ResolutionModel;
					_Buttons["Resolution/Resolution"].ItemText = $"Resolution:\n{model.FinalResolution ?? string.Empty}";
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// First sets every stored button, including those on the license panel, to the enabled
		/// flag, then decides what the license panel shows. Enabled with a valid license hides the
		/// license panel. Disabled with a valid license shows it with License Server and Release
		/// available and Acquire hidden. Disabled without a license shows Acquire and hides
		/// Release. Enabled without a license turns every button on and still shows the panel with
		/// Acquire.
		/// </summary>
		public void SetEnabled(bool enabled, bool validLicense)
		{
			IsEnabled = enabled;
			foreach (var button in _Buttons)
			{
				button.Value.Enabled = enabled;
			}
			if (enabled && validLicense)
			{
				// The license panel is hidden only when the toolbar is usable and the license is
				// valid.
				_Panels[TabName].Enabled = false;
				_Panels[TabName].Visible = false;
			}
			else
			{
				_Panels[TabName].Enabled = true;
				_Panels[TabName].Visible = true;
				// The loop above disabled this button when enabled is false, so it is switched
				// back on to keep the license server reachable while locked.
				_Buttons["V-Ray/License"].Enabled = true;
				if (validLicense)
				{
					// Acquire is only hidden here, and its Enabled value is left as the loop set
					// it.
					_Buttons["V-Ray/Enable"].Visible = false;
					_Buttons["V-Ray/Disable"].Enabled = true;
					_Buttons["V-Ray/Disable"].Visible = true;
				}
				else
				{
					_Buttons["V-Ray/Enable"].Visible = true;
					_Buttons["V-Ray/Enable"].Enabled = true;
					_Buttons["V-Ray/Disable"].Visible = false;
				}
			}
		}
	}
}
