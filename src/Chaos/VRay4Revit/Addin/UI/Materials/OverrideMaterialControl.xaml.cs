/*
 * A WPF user control with two bindable string properties, a header label and a header tooltip,
 * both defaulting to "Override Material". When the material map option is checked, the control
 * opens its material expander.
 */
using System.Windows;
using System.Windows.Controls;

namespace Chaos.VRay4Revit.Addin.UI.Materials
{
	/// <summary>
	/// Interaction logic for OverrideMaterialControl.xaml
	/// </summary>
	public partial class OverrideMaterialControl : UserControl
	{
		private const string DefaultHeaderLabel = "Override Material";

		private static readonly DependencyProperty HeaderLabelProperty =
			DependencyProperty.Register("HeaderLabel", typeof(string), typeof(OverrideMaterialControl), new PropertyMetadata(DefaultHeaderLabel));

		public string HeaderLabel
		{
			get { return (string)GetValue(HeaderLabelProperty); }
			set { SetValue(HeaderLabelProperty, value); }
		}

		/// <summary>
		/// The tooltip is registered with the label's default text, so both show the same string
		/// until a caller sets one of them.
		/// </summary>
		private static readonly DependencyProperty HeaderToolTipProperty =
			DependencyProperty.Register("HeaderToolTip", typeof(string), typeof(OverrideMaterialControl), new PropertyMetadata(DefaultHeaderLabel));

		public string HeaderToolTip
		{
			get { return (string) GetValue(HeaderToolTipProperty); }
			set { SetValue(HeaderToolTipProperty, value); }
		}

		public OverrideMaterialControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// This handler only expands the expander; nothing in this class collapses it again on
		/// uncheck.
		/// </summary>
		private void EnableMaterialMap_Checked(object sender, RoutedEventArgs e)
		{
			MaterialExpander.IsExpanded = true;
		}
	}
}
