/*
 * Keeps V-Ray Scene family instances in a Revit document in step with the .vrscene files they
 * point to, and turns each instance into a VRayScene render plugin. Document events fill a
 * per-instance cache of file path, axis flip, lights flag and size, and compare new parameter
 * values against it. Parameter writes go onto three queues because the document is not edited
 * inside the change event. The Idling handler drains those queues, one item per queue per idle
 * call, each write in its own named transaction, and the change handler skips transactions with
 * that name prefix so the helper's own writes do not loop back. Bounding boxes come from the mesh
 * vertices of a ScenePreview, converted to feet, and CreateVRayScene uses the stored size and
 * minimum corner to scale and place the scene.
 */
namespace Chaos.VRay4Revit.Addin
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Events;
    using Autodesk.Revit.UI;
    using Autodesk.Revit.UI.Events;
    using Chaos.VRay4Revit.Addin.Extensions;
    using Chaos.VRay4Revit.Addin.Materials;
    using Chaos.VRay4Revit.Addin.Utility;
    using VRay;
    using VRay.Plugins;
    using VRayScene = VRay.Plugins.VRayScene;
    using Point = System.Drawing.Point;

    public class VRaySceneHelper : IDisposable
    {
        /// <summary>
        /// Family name that every handler compares against instance.Symbol.FamilyName to decide
        /// whether an element is a V-Ray Scene instance.
        /// </summary>
        public const string FamilyName = "VRayScene";
        /// <summary>
        /// Parameter names looked up on the family instance; a missing one is logged with
        /// MissingParameterErrorMessage and read as a default value.
        /// </summary>
        private const string File = "File (*.vrscene)";
        private const string FlipAxis = "Flip Axis";
        private const string LightsOn = "Lights On";
        private const string Width = "Width";
        private const string Depth = "Depth";
        private const string Height = "Height";
        /// <summary>
        /// The Min/Max parameters hold the scene's bounding box corners in feet; they are written
        /// by UpdateBoundingBox, scaled by UpdateDimensions and read back by CreateVRayScene to
        /// place the scene.
        /// </summary>
        private const string MinX = "MinX";
        private const string MinY = "MinY";
        private const string MinZ = "MinZ";
        private const string MaxX = "MaxX";
        private const string MaxY = "MaxY";
        private const string MaxZ = "MaxZ";

        private UIControlledApplication application;
        /// <summary>
        /// Cache of the last known parameter values per instance, keyed by ElementId.IntegerValue;
        /// OnVRaySceneModified diffs against it to tell which parameter the user changed.
        /// </summary>
        private Dictionary<int, SceneInfo> vrayScenes = new Dictionary<int, SceneInfo>();
        /// <summary>
        /// Pending writes, filled during DocumentChanged and drained by OnApplicationIdling.
        /// </summary>
        private Queue<BoundingBoxUpdateInfo> boundingBoxUpdateQueue = new Queue<BoundingBoxUpdateInfo>();
        private Queue<DimensionsUpdateInfo> dimensionsUpdateQueue = new Queue<DimensionsUpdateInfo>();
        private Queue<FilePathUpdateInfo> filePathUpdateQueue = new Queue<FilePathUpdateInfo>();
        private RenderLog renderLog;

        /// <summary>
        /// Every transaction name starts with "VRaySceneHelper", which is the prefix
        /// ProcessModifiedElements uses to skip changes made by this class; a new name without that
        /// prefix would cause its own writes to be handled as user edits.
        /// </summary>
        private const string BoundingBoxTransactionName
            = "VRaySceneHelper Update Family Instance {0} Bounding Box";

        private const string DimensionsTransactionName
            = "VRaySceneHelper Update Family Instance {0} Dimensions";

        private const string MissingParameterErrorMessage
            = "Could not find a parameter with name '{0}' on V-Ray Scene family instance. Reinstall V-Ray for Revit and use the originally provided VRayScene.rfa";

        /// <summary>
        /// Cached snapshot of one instance's parameters; Dimensions holds (Width, Depth, Height) in
        /// that order as (X, Y, Z).
        /// </summary>
        private class SceneInfo
        {
            public SceneInfo(string filePath, bool flipAxis, bool lightsOn, Vector dimensions)
            {
                this.FilePath = filePath;
                this.FlipAxis = flipAxis;
                this.LightsOn = lightsOn;
                this.Dimensions = dimensions;
            }

            public string FilePath { get; set; }

            public bool FlipAxis { get; set; }

            public bool LightsOn { get; set; }

            public Vector Dimensions { get; set; }
        }

        /// <summary>
        /// Shown when no license is held: the first V-Ray Scene instance among the added elements
        /// triggers one error box and the method returns, so adding several instances at once shows
        /// the message a single time.
        /// </summary>
        public static void HandleVRaySceneAdditionWithoutAcquiredLicense(DocumentChangedEventArgs e)
        {
            Document document = e.GetDocument();
            if (document == null)
            {
                return;
            }

            foreach (ElementId elementId in e.GetAddedElementIds())
            {
                if (document.GetElement(elementId) is FamilyInstance instance && instance.Symbol.FamilyName == VRaySceneHelper.FamilyName)
                {
                    string message
                        = "Unable to calculate V-Ray Scene dimensions.\r\n"
                          + "Please, delete this VRayScene family instance, \r\n"
                          + "obtain a license through the V-Ray menu, \r\n"
                          + "and then add a new VRayScene family instance.";

                    MessageBox.Show(
                        message,
                        "V-Ray",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    return;
                }
            }
        }

        /// <summary>
        /// Subscribes to Idling at construction; Dispose removes the subscription, so the instance
        /// must be disposed to stop queue processing.
        /// </summary>
        public VRaySceneHelper(UIControlledApplication application, RenderLog renderLog)
        {
            this.renderLog = renderLog;
            this.application = application;
            this.application.Idling += this.OnApplicationIdling;
        }

        /// <summary>
        /// Reads all six tracked parameters and overwrites any existing cache entry for this id, so
        /// calling it twice for the same instance is harmless.
        /// </summary>
        private void AddFamilyInstanceToCache(Document document, Element familyInstance)
        {
            string filePath = GetString(familyInstance, File, renderLog);
            bool flipAxis = GetBoolean(familyInstance, FlipAxis, renderLog);
            bool lightsOn = GetBoolean(familyInstance, LightsOn, renderLog);

            double width = GetDouble(familyInstance, Width, renderLog);
            double depth = GetDouble(familyInstance, Depth, renderLog);
            double height = GetDouble(familyInstance, Height, renderLog);

            Vector dimensions = new Vector(width, depth, height);
            this.vrayScenes[familyInstance.Id.IntegerValue] = new SceneInfo(filePath, flipAxis, lightsOn, dimensions);
        }

        /// <summary>
        /// Seeds the cache for instances already present in an opened document; without it the
        /// first modification of such an instance would find no cache entry.
        /// </summary>
        public void OnDocumentOpened(DocumentOpenedEventArgs e)
        {
            IEnumerable<Element> vrayScenes = new FilteredElementCollector(e.Document)
                .WhereElementIsNotElementType()
                .OfClass(typeof(FamilyInstance))
                .Where(fi => fi is FamilyInstance instance && instance.Symbol.FamilyName == VRaySceneHelper.FamilyName);

            foreach (Element vrayScene in vrayScenes)
            {
                this.AddFamilyInstanceToCache(e.Document, vrayScene);
            }
        }

        /// <summary>
        /// A new instance is cached first so later modifications have a baseline, then the user is
        /// asked for a file only if the File parameter is empty.
        /// </summary>
        private void OnVRaySceneAdded(Document activeDocument, FamilyInstance familyInstance)
        {
            this.AddFamilyInstanceToCache(activeDocument, familyInstance);

            string filePath = familyInstance.GetString(File);
            if (string.IsNullOrEmpty(filePath))
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Title = "Select V-Ray Scene";
                    openFileDialog.Filter = "V-Ray Scene Files|*.vrscene;";
                    openFileDialog.CheckFileExists = true;
                    openFileDialog.CheckPathExists = true;

                    // The dialog is parented to the Revit main window; canceling leaves the
                    // instance with an empty path and the size it was cached with.
                    if (openFileDialog.ShowDialog(new WindowWrapper(AppGlobals.MainWindowHandle)) == DialogResult.OK)
                    {
                        // Quotes are stripped so the stored path matches the one
                        // OnVRaySceneModified would produce after its own quote removal.
                        filePath = openFileDialog.FileName.Replace("\"", "");
                        BoundingBox boundingBox = null;

                        try
                        {
                            // flipAxis is false here regardless of the instance's parameter, so
                            // the first box is computed with the file's axes unchanged.
                            boundingBox = GetBoundingBox(filePath, false);
                        }
                        catch (Exception exception)
                        {
                            Journal.Log(exception);
                            this.renderLog.Error(exception.Message);
                            MessageBox.Show(
                                exception.Message,
                                "V-Ray",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                            // On a read failure nothing is queued, so the instance keeps its empty
                            // path and is not resized.
                            return;
                        }

                        // Both writes are queued instead of applied because the document is not
                        // edited inside DocumentChanged; they run on later idle calls in their own
                        // transactions.
                        this.EnqueueFilePathUpdate(
                            activeDocument,
                            familyInstance.Id,
                            filePath);

                        this.EnqueueBoundingBoxUpdate(
                            activeDocument,
                            familyInstance.Id,
                            boundingBox);
                    }
                }
            }
        }

        /// <summary>
        /// Only family instances of the V-Ray Scene family are handled; every other added element
        /// is skipped.
        /// </summary>
        private void ProcessAddedElements(Document activeDocument, IEnumerable<ElementId> addedElementIds)
        {
            foreach (ElementId elementId in addedElementIds)
            {
                Element element = activeDocument.GetElement(elementId);
                if (element is FamilyInstance familyInstance && familyInstance.Symbol.FamilyName == VRaySceneHelper.FamilyName)
                {
                    this.OnVRaySceneAdded(activeDocument, familyInstance);
                }
            }
        }

        /// <summary>
        /// Works out which parameter the user changed by comparing against the cache, in order:
        /// lights, then file path or axis flip, then size.
        /// </summary>
        private void OnVRaySceneModified(Document activeDocument, FamilyInstance familyInstance)
        {
            int id = familyInstance.Id.IntegerValue;
            var lightsOn = GetBoolean(familyInstance, LightsOn, renderLog);
            // A lights change only updates the cache and returns, because CreateVRayScene reads
            // the parameter directly and nothing in the document needs rewriting.
            if (lightsOn != this.vrayScenes[id].LightsOn)
            {
                this.vrayScenes[id].LightsOn = lightsOn;
                return;
            }

            string filePath = GetString(familyInstance, File, renderLog);

            // workaround for configuration where bad ASCII character encoding is set on Revit
            if (filePath.Contains("\""))
            {
                filePath = filePath.Replace("\"", "");
                this.EnqueueFilePathUpdate(activeDocument, familyInstance.Id, filePath);
            }

            bool flipAxis = GetBoolean(familyInstance, FlipAxis, renderLog);
            // A new file or a flipped axis changes the scene's natural extent, so the bounding box
            // is recomputed and queued; the cache is updated first so the queued write is not
            // detected again as a change.
            if (filePath != this.vrayScenes[id].FilePath
                || flipAxis != this.vrayScenes[id].FlipAxis)
            {
                this.vrayScenes[id].FilePath = filePath;
                this.vrayScenes[id].FlipAxis = flipAxis;
                BoundingBox boundingBox = null;
                try
                {
                    boundingBox = GetBoundingBox(filePath, flipAxis);
                }
                catch (Exception exception)
                {
                    Journal.Log(exception);
                    this.renderLog.Error(exception.Message);
                    MessageBox.Show(
                        exception.Message,
                        "V-Ray",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    return;
                }

                this.EnqueueBoundingBoxUpdate(
                    activeDocument,
                    familyInstance.Id,
                    boundingBox);
            }

            // Size edits keep the scene's proportions: the first changed axis (X before Y before
            // Z) sets the ratio and the other two axes are scaled from the cached values. Example:
            // cached (10, 4, 2), user sets Width 20, ratio = 2, target (20, 8, 4).
            var existingDimensions = this.vrayScenes[id].Dimensions;
            var width = GetDouble(familyInstance, Width, renderLog);
            var depth = GetDouble(familyInstance, Depth, renderLog);
            var height = GetDouble(familyInstance, Height, renderLog);

            Vector newDimensions = new Vector(width, depth, height);
            if (newDimensions != existingDimensions)
            {
                double ratio = 0;
                Vector targetDimensions = default(Vector);
                if (newDimensions.X != existingDimensions.X)
                {
                    ratio = newDimensions.X / existingDimensions.X;
                    targetDimensions = new Vector(newDimensions.X, existingDimensions.Y * ratio, existingDimensions.Z * ratio);
                }
                else if (newDimensions.Y != existingDimensions.Y)
                {
                    ratio = newDimensions.Y / existingDimensions.Y;
                    // In this branch newDimensions.X equals existingDimensions.X, so X is the
                    // cached width times the ratio.
                    targetDimensions = new Vector(newDimensions.X * ratio, newDimensions.Y, existingDimensions.Z * ratio);
                }
                else if (newDimensions.Z != existingDimensions.Z)
                {
                    ratio = newDimensions.Z / existingDimensions.Z;
                    targetDimensions = new Vector(newDimensions.X * ratio, existingDimensions.Y * ratio, newDimensions.Z);
                }

                // The ratio is passed along so UpdateDimensions can scale the stored Min/Max
                // corners by the same factor as the size.
                this.EnqueueDimensionsUpdate(
                    activeDocument,
                    familyInstance.Id,
                    targetDimensions,
                    ratio);
            }
        }

        /// <summary>
        /// Transaction names belong to the whole change event, so if any of them carries this
        /// class's prefix, every modified V-Ray Scene element in that event is skipped.
        /// </summary>
        private void ProcessModifiedElements(Document activeDocument, IEnumerable<ElementId> modifiedElementIds, IEnumerable<string> transactionNames)
        {
            foreach (ElementId elementId in modifiedElementIds)
            {
                Element element = activeDocument.GetElement(elementId);
                if (element is FamilyInstance familyInstance && familyInstance.Symbol.FamilyName == VRaySceneHelper.FamilyName)
                {
                    // We ignore transactions started by us
                    if (transactionNames.Any(tn => tn.StartsWith("VRaySceneHelper", StringComparison.Ordinal)))
                    {
                        continue;
                    }

                    this.OnVRaySceneModified(activeDocument, familyInstance);
                }
            }
        }

        /// <summary>
        /// Drops cache entries for deleted elements; ids with no entry are ignored.
        /// </summary>
        private void ProcessDeletedElements(Document activeDocument, IEnumerable<ElementId> deletedElementIds)
        {
            foreach (ElementId elementId in deletedElementIds)
            {
                int id = elementId.IntegerValue;
                if (this.vrayScenes.ContainsKey(id))
                {
                    this.vrayScenes.Remove(id);
                }
            }
        }

        /// <summary>
        /// Runs additions before modifications and deletions, so an instance added and edited in
        /// the same event is cached before it is compared.
        /// </summary>
        public void OnDocumentChanged(DocumentChangedEventArgs e)
        {
            Document activeDocument = e.GetDocument();
            this.ProcessAddedElements(activeDocument, e.GetAddedElementIds());
            this.ProcessModifiedElements(activeDocument, e.GetModifiedElementIds(), e.GetTransactionNames());
            this.ProcessDeletedElements(activeDocument, e.GetDeletedElementIds());
        }

        private void EnqueueBoundingBoxUpdate(Document document, ElementId familyInstanceId, BoundingBox boundingBox)
        {
            this.boundingBoxUpdateQueue.Enqueue(new BoundingBoxUpdateInfo(document, familyInstanceId, boundingBox));
        }

        private void EnqueueDimensionsUpdate(Document document, ElementId familyInstanceId, Vector dimensions, double ratio)
        {
            this.dimensionsUpdateQueue.Enqueue(new DimensionsUpdateInfo(document, familyInstanceId, dimensions, ratio));
        }

        private void EnqueueFilePathUpdate(Document document, ElementId familyInstanceId, string filePath)
        {
            this.filePathUpdateQueue.Enqueue(new FilePathUpdateInfo(document, familyInstanceId, filePath));
        }

        /// <summary>
        /// Each idle call applies at most one update from each queue, in the order bounding box,
        /// dimensions, file path; longer backlogs are spread over later idle calls.
        /// </summary>
        private void OnApplicationIdling(object sender, IdlingEventArgs e)
        {
            if (this.boundingBoxUpdateQueue.Count > 0)
            {
                BoundingBoxUpdateInfo updateInfo = this.boundingBoxUpdateQueue.Dequeue();
                this.UpdateBoundingBox(updateInfo);
            }

            if (this.dimensionsUpdateQueue.Count > 0)
            {
                DimensionsUpdateInfo updateInfo = this.dimensionsUpdateQueue.Dequeue();
                this.UpdateDimensions(updateInfo);
            }

            if (this.filePathUpdateQueue.Count > 0)
            {
                FilePathUpdateInfo updateInfo = this.filePathUpdateQueue.Dequeue();
                this.UpdateFilePath(updateInfo);
            }
        }

        /// <summary>
        /// Writes the box size into Width/Depth/Height and its corners into the Min/Max parameters
        /// inside one transaction. It also updates the cached dimensions so the next modification
        /// event does not treat these new values as a user resize.
        /// </summary>
        private void UpdateBoundingBox(BoundingBoxUpdateInfo updateInfo)
        {
            try
            {
                Element familyInstance = updateInfo.Document.GetElement(updateInfo.FamilyInstanceId);
                using (Transaction transaction = new Transaction(updateInfo.Document, string.Format(VRaySceneHelper.BoundingBoxTransactionName, familyInstance.Id.IntegerValue)))
                {
                    transaction.Start();
                    // The box from GetBoundingBox is already in feet, so these differences go
                    // straight into the length parameters.
                    float width = updateInfo.BoundingBox.RightBackTop.X - updateInfo.BoundingBox.LeftFrontBottom.X;
                    float depth = updateInfo.BoundingBox.RightBackTop.Y - updateInfo.BoundingBox.LeftFrontBottom.Y;
                    float height = updateInfo.BoundingBox.RightBackTop.Z - updateInfo.BoundingBox.LeftFrontBottom.Z;

                    familyInstance.SetDouble(Width, width);
                    familyInstance.SetDouble(Depth, depth);
                    familyInstance.SetDouble(Height, height);
                    this.vrayScenes[familyInstance.Id.IntegerValue].Dimensions = new Vector(width, depth, height);
                    familyInstance.SetDouble(MinX, updateInfo.BoundingBox.LeftFrontBottom.X);
                    familyInstance.SetDouble(MinY, updateInfo.BoundingBox.LeftFrontBottom.Y);
                    familyInstance.SetDouble(MinZ, updateInfo.BoundingBox.LeftFrontBottom.Z);
                    familyInstance.SetDouble(MaxX, updateInfo.BoundingBox.RightBackTop.X);
                    familyInstance.SetDouble(MaxY, updateInfo.BoundingBox.RightBackTop.Y);
                    familyInstance.SetDouble(MaxZ, updateInfo.BoundingBox.RightBackTop.Z);
                    transaction.Commit();
                }
            }
            catch (Exception exception)
            {
                Journal.Log(exception);
                this.renderLog.Error(exception.Message);
                // Rethrown after logging, so the error propagates out of the Idling handler.
                throw;
            }
        }

        /// <summary>
        /// Applies a proportional resize: writes the target size, then multiplies all six stored
        /// corners by the same ratio. Example: ratio 2 turns MinX -1.5 and MaxX 3 into -3 and 6, so
        /// CreateVRayScene's offset tracks the larger scene.
        /// </summary>
        private void UpdateDimensions(DimensionsUpdateInfo updateInfo)
        {
            try
            {
                Element familyInstance = updateInfo.Document.GetElement(updateInfo.FamilyInstanceId);
                using (Transaction transaction = new Transaction(updateInfo.Document, string.Format(CultureInfo.InvariantCulture, DimensionsTransactionName, familyInstance.Id.IntegerValue)))
                {
                    transaction.Start();

                    // Update dimensions
                    familyInstance.SetDouble(Width, updateInfo.Dimensions.X);
                    familyInstance.SetDouble(Depth, updateInfo.Dimensions.Y);
                    familyInstance.SetDouble(Height, updateInfo.Dimensions.Z);

                    // Update bounding-box
                    double minX = GetDouble(familyInstance, MinX, renderLog);
                    double minY = GetDouble(familyInstance, MinY, renderLog);
                    double minZ = GetDouble(familyInstance, MinZ, renderLog);
                    double maxX = GetDouble(familyInstance, MaxX, renderLog);
                    double maxY = GetDouble(familyInstance, MaxY, renderLog);
                    double maxZ = GetDouble(familyInstance, MaxZ, renderLog);

                    familyInstance.SetDouble(MinX, minX * updateInfo.Ratio);
                    familyInstance.SetDouble(MinY, minY * updateInfo.Ratio);
                    familyInstance.SetDouble(MinZ, minZ * updateInfo.Ratio);
                    familyInstance.SetDouble(MaxX, maxX * updateInfo.Ratio);
                    familyInstance.SetDouble(MaxY, maxY * updateInfo.Ratio);
                    familyInstance.SetDouble(MaxZ, maxZ * updateInfo.Ratio);

                    // Cache is updated to the target size so the writes above are not seen as
                    // another resize.
                    this.vrayScenes[familyInstance.Id.IntegerValue].Dimensions = new Vector(updateInfo.Dimensions.X, updateInfo.Dimensions.Y, updateInfo.Dimensions.Z);

                    transaction.Commit();
                }
            }
            catch (Exception exception)
            {
                Journal.Log(exception);
                this.renderLog.Error(exception.Message);
                throw;
            }
        }

        /// <summary>
        /// A missing parameter is logged to both the journal and the render log and read as 0, so
        /// callers always get a number.
        /// </summary>
        private static double GetDouble(Element element, string parameterName, RenderLog renderLog)
        {
            double? doubleValue = element.GetDouble(parameterName);
            if (doubleValue == null)
            {
                string message = string.Format(CultureInfo.InvariantCulture, MissingParameterErrorMessage, parameterName);
                Journal.LogError(message);
                renderLog.Error(message);
            }

            return doubleValue ?? default(double);
        }

        /// <summary>
        /// Unlike the other getters this returns string.Empty on a missing parameter, so callers
        /// such as the quote check never see null.
        /// </summary>
        private static string GetString(Element element, string parameterName, RenderLog renderLog)
        {
            string stringValue = element.GetString(parameterName);
            if (stringValue == null)
            {
                string message = string.Format(CultureInfo.InvariantCulture, MissingParameterErrorMessage, parameterName);
                Journal.LogError(message);
                renderLog.Error(message);
                return string.Empty;
            }

            return stringValue;
        }

        /// <summary>
        /// A missing parameter is logged and read as false.
        /// </summary>
        private static bool GetBoolean(Element element, string parameterName, RenderLog renderLog)
        {
            bool? booleanValue = element.GetBoolean(parameterName);
            if (booleanValue == null)
            {
                string message = string.Format(CultureInfo.InvariantCulture, MissingParameterErrorMessage, parameterName);
                Journal.LogError(message);
                renderLog.Error(message);
            }

            return booleanValue ?? default(bool);
        }

        /// <summary>
        /// Writes the path to the File parameter and to the cache in one step, keeping both equal
        /// for the next comparison.
        /// </summary>
        private void UpdateFilePath(FilePathUpdateInfo updateInfo)
        {
            try
            {
                Element familyInstance = updateInfo.Document.GetElement(updateInfo.FamilyInstanceId);
                using (Transaction transaction = new Transaction(updateInfo.Document, string.Format(FilePathTransactionName, familyInstance.Id.IntegerValue)))
                {
                    transaction.Start();
                    familyInstance.SetString(File, updateInfo.FilePath);
                    this.vrayScenes[familyInstance.Id.IntegerValue].FilePath = updateInfo.FilePath;
                    transaction.Commit();
                }
            }
            catch (Exception exception)
            {
                Journal.Log(exception);
                this.renderLog.Error(exception.Message);
                throw;
            }
        }

        /// <summary>
        /// Builds the VRayScene render plugin for one instance from its stored parameters. The
        /// scene's minimum corner is moved to the instance origin, and the scene is scaled per axis
        /// so its natural extent matches Width, Depth and Height.
        /// </summary>
        public static void CreateVRayScene(
            InteractiveUpdates interactiveUpdates,
            FamilyInstance familyInstance,
            VRay.Transform revitTransform,
            RenderLog renderLog)
        {
            string filePath = GetString(familyInstance, File, renderLog);
            bool flipAxis = GetBoolean(familyInstance, FlipAxis, renderLog);
            bool lightsOn = GetBoolean(familyInstance, LightsOn, renderLog);

            double minX = GetDouble(familyInstance, MinX, renderLog);
            double minY = GetDouble(familyInstance, MinY, renderLog);
            double minZ = GetDouble(familyInstance, MinZ, renderLog);
            // The stored Min corner is negated and rotated by the instance's matrix, then added to
            // the instance offset, so the scene's lowest corner lands on the instance origin; the
            // matrix is used before scaling because the Min values are already in feet.
            Vector vraySceneBoundingBoxStart = new Vector(-minX, -minY, -minZ);
            Vector modifiedVraySceneBoundingBoxStart = vraySceneBoundingBoxStart * revitTransform.Matrix;
            Vector newOffset = revitTransform.Offset + modifiedVraySceneBoundingBoxStart;

            double width = GetDouble(familyInstance, Width, renderLog);
            double depth = GetDouble(familyInstance, Depth, renderLog);
            double height = GetDouble(familyInstance, Height, renderLog);

            BoundingBox boundingBox = null;
            try
            {
                // The file is read again here to get its natural extent; on failure the error goes
                // to the render log and no plugin is created.
                boundingBox = GetBoundingBox(filePath, flipAxis);
            }
            catch (Exception exception)
            {
                Journal.Log(exception);
                interactiveUpdates.Options.RenderLog.Error($"Error creating V-Ray Scene for Family Instance {familyInstance.Id.IntegerValue}: {exception.Message}");

                return;
            }

            float boundingBoxWidth = boundingBox.RightBackTop.X - boundingBox.LeftFrontBottom.X;
            float boundingBoxDepth = boundingBox.RightBackTop.Y - boundingBox.LeftFrontBottom.Y;
            float boundingBoxHeight = boundingBox.RightBackTop.Z - boundingBox.LeftFrontBottom.Z;

            // Each factor maps file units to the requested size: the box is in feet, so width /
            // boxWidth is the user's stretch, and Scale converts file units to feet. Example: box
            // 10 ft wide, Width 20, Scale 0.0328 gives scaleX 0.0656.
            double scaleX = width / boundingBoxWidth * boundingBox.Scale;
            double scaleY = depth / boundingBoxDepth * boundingBox.Scale;
            double scaleZ = height / boundingBoxHeight * boundingBox.Scale;

            Matrix scaleMatrix = new Matrix(
                new Vector(scaleX, 0, 0),
                new Vector(0, scaleY, 0),
                new Vector(0, 0, scaleZ));

            // The scale is applied after the instance's rotation in the matrix product, and the
            // result is paired with the offset computed above.
            Matrix modifiedTransformMatrix = revitTransform.Matrix * scaleMatrix;
            revitTransform = revitTransform.ReplaceMatrix(modifiedTransformMatrix);
            var vrayTransform = new VRay.Transform(revitTransform.Matrix, newOffset);

            // The plugin name includes the element id, so each instance gets its own plugin name.
            VRayScene vrayScene = interactiveUpdates.Renderer.NewPlugin<VRayScene>("VRayScene_" + familyInstance.Id.IntegerValue);
            vrayScene.Filepath = filePath;
            vrayScene.FlipAxis = flipAxis ? 1 : 0;
            vrayScene.AddLights = lightsOn;
            vrayScene.Transform = vrayTransform;

            // The optional override material from the asset browser applies to every V-Ray Scene
            // plugin built here; with none selected the file's own materials stay.
            var vraySceneMaterial = interactiveUpdates.Options.AssetBrowserModel.VRaySceneMaterialOverride.CurrentMaterial;
            if (vraySceneMaterial != null)
            {
                vrayScene.MaterialOverride = vraySceneMaterial.ToPlugin(interactiveUpdates);
            }
        }

        /// <summary>
        /// Mutable carrier for the box values, copied into the immutable BoundingBox below.
        /// </summary>
        public struct BoundingBoxInfo
        {
            public float Scale;
            public Vector LeftFrontBottom;
            public Vector RightFrontBottom;
            public Vector LeftBackBottom;
            public Vector RightBackBottom;
            public Vector LeftFrontTop;
            public Vector RightFrontTop;
            public Vector LeftBackTop;
            public Vector RightBackTop;
        }

        /// <summary>
        /// Read-only bounding box of a scene in feet; only LeftFrontBottom, RightBackTop and Scale
        /// are read in this class, and the other corners are combinations of those two.
        /// </summary>
        public class BoundingBox
        {
            private readonly float scale;
            private readonly Vector leftFrontBottom;
            private readonly Vector rightFrontBottom;
            private readonly Vector leftBackBottom;
            private readonly Vector rightBackBottom;
            private readonly Vector leftFrontTop;
            private readonly Vector rightFrontTop;
            private readonly Vector leftBackTop;
            private readonly Vector rightBackTop;

            public float Scale
            {
                get { return this.scale; }
            }

            public Vector LeftFrontBottom
            {
                get { return this.leftFrontBottom; }
            }

            public Vector RightFrontBottom
            {
                get { return this.rightFrontBottom; }
            }

            public Vector LeftBackBottom
            {
                get { return this.leftBackBottom; }
            }

            public Vector RightBackBottom
            {
                get { return this.rightBackBottom; }
            }

            public Vector LeftFrontTop
            {
                get { return this.leftFrontTop; }
            }

            public Vector RightFrontTop
            {
                get { return this.rightFrontTop; }
            }

            public Vector LeftBackTop
            {
                get { return this.leftBackTop; }
            }

            public Vector RightBackTop
            {
                get { return this.rightBackTop; }
            }

            public BoundingBox(BoundingBoxInfo boundingBoxInfo)
            {
                this.scale = boundingBoxInfo.Scale;
                this.leftFrontBottom = boundingBoxInfo.LeftFrontBottom;
                this.rightFrontBottom = boundingBoxInfo.RightFrontBottom;
                this.leftBackBottom = boundingBoxInfo.LeftBackBottom;
                this.rightBackBottom = boundingBoxInfo.RightBackBottom;
                this.leftFrontTop = boundingBoxInfo.LeftFrontTop;
                this.rightFrontTop = boundingBoxInfo.RightFrontTop;
                this.leftBackTop = boundingBoxInfo.LeftBackTop;
                this.rightBackTop = boundingBoxInfo.RightBackTop;
            }
        }

        /// <summary>
        /// Computes a .vrscene file's axis-aligned bounding box in feet from its mesh vertices,
        /// optionally swapping Y and Z. Throws FileNotFoundException for a missing file; callers
        /// catch it and report the message.
        /// </summary>
        public static BoundingBox GetBoundingBox(string vrsceneFilePath, bool flipAxis)
        {
            if (!System.IO.File.Exists(vrsceneFilePath))
            {
                throw new FileNotFoundException("File not found " + vrsceneFilePath);
            }

            ScenePreview.Settings settings = new ScenePreview.Settings();

            // Allows creating preview even if it's not embedded in .vrscene
            // During the read attempt, Chaos.Asset is created with /tmp folder as a cache,
            // if there's an insufficient privilege, Chaos.Asset reads are terminated.
            // Be sure to be able to create a temporary directory always.
            settings.usePreview = true;
            ScenePreview scenePreview = new ScenePreview(vrsceneFilePath, settings);

            // Array order is min X, Y, Z then max X, Y, Z, as returned by
            // GetMinAndMaxNodeMeshCoordinates.
            float[] vrsceneBoundingBox = GetMinAndMaxNodeMeshCoordinates(scenePreview);
            float leftFrontBottomX = vrsceneBoundingBox[0];
            float leftFrontBottomY = vrsceneBoundingBox[1];
            float leftFrontBottomZ = vrsceneBoundingBox[2];
            float rightBackTopX = vrsceneBoundingBox[3];
            float rightBackTopY = vrsceneBoundingBox[4];
            float rightBackTopZ = vrsceneBoundingBox[5];

            // If Y is up in VRayScene, we need to flip Y <-> Z axis in VRayScene bounding box, because Revit uses Z-axis as up vector.
            if (flipAxis)
            {
                float tmp = leftFrontBottomZ;
                leftFrontBottomZ = leftFrontBottomY;
                leftFrontBottomY = tmp;

                tmp = rightBackTopZ;
                rightBackTopZ = rightBackTopY;
                rightBackTopY = tmp;
            }

            // GetMetersScale gives meters per scene unit, and 0.3048 is meters per foot, so scale
            // converts scene units to Revit's internal feet. Example: a centimeter scene has 0.01,
            // scale is about 0.0328, so a 100-unit extent becomes about 3.28 ft.
            var metersScale = scenePreview.GetMetersScale();

            float scale = metersScale / 0.3048f;

            leftFrontBottomX *= scale;
            leftFrontBottomY *= scale;
            leftFrontBottomZ *= scale;
            rightBackTopX *= scale;
            rightBackTopY *= scale;
            rightBackTopZ *= scale;

            // All eight corners are combinations of the min and max values; for example
            // RightFrontBottom takes max X with min Y and min Z.
            BoundingBoxInfo boundingBoxInfo = new BoundingBoxInfo
            {
                Scale = scale,
                LeftFrontBottom = new Vector(leftFrontBottomX, leftFrontBottomY, leftFrontBottomZ),
                RightFrontBottom = new Vector(rightBackTopX, leftFrontBottomY, leftFrontBottomZ),
                LeftBackBottom = new Vector(leftFrontBottomX, rightBackTopY, leftFrontBottomZ),
                RightBackBottom = new Vector(rightBackTopX, rightBackTopY, leftFrontBottomZ),
                LeftFrontTop = new Vector(leftFrontBottomX, leftFrontBottomY, rightBackTopZ),
                RightFrontTop = new Vector(rightBackTopX, leftFrontBottomY, rightBackTopZ),
                LeftBackTop = new Vector(leftFrontBottomX, rightBackTopY, rightBackTopZ),
                RightBackTop = new Vector(rightBackTopX, rightBackTopY, rightBackTopZ)
            };

            return new BoundingBox(boundingBoxInfo);
        }

        /// <summary>
        /// Scans every node that has mesh data, adds the node's transform offset to each vertex,
        /// and tracks the running min and max per axis. NaN in minimum X marks that no vertex has
        /// been seen yet. If no node yields vertices, all six results stay NaN.
        /// </summary>
        private static float[] GetMinAndMaxNodeMeshCoordinates(ScenePreview scenePreview)
        {
            IEnumerable<ScenePreview.Object> nodesWithMesh = scenePreview.GetObjects(ScenePreview.ObjectType.Node, ScenePreview.DataType.Mesh);

            float leftFrontBottomX = float.NaN;
            float leftFrontBottomY = float.NaN;
            float leftFrontBottomZ = float.NaN;
            float rightBackTopX = float.NaN;
            float rightBackTopY = float.NaN;
            float rightBackTopZ = float.NaN;

            foreach (ScenePreview.Object node in nodesWithMesh)
            {
                // Only the translation of the node's transform at index 0 is used; rotation and
                // scale of the node are not applied to the vertices.
                Vector nodeOffsetVector = node.GetTransform(0).Offset;
                Vector[] meshVertices = node.GetMeshVertices(0);

                if (meshVertices != null)
                {
                    foreach (Vector meshVertex in meshVertices)
                    {
                        Vector meshVertexWithOffset = nodeOffsetVector + meshVertex;
                        if (float.IsNaN(leftFrontBottomX))
                        {
                            leftFrontBottomX = meshVertexWithOffset.X;
                            leftFrontBottomY = meshVertexWithOffset.Y;
                            leftFrontBottomZ = meshVertexWithOffset.Z;
                            rightBackTopX = meshVertexWithOffset.X;
                            rightBackTopY = meshVertexWithOffset.Y;
                            rightBackTopZ = meshVertexWithOffset.Z;
                        }
                        else
                        {
                            leftFrontBottomX = Math.Min(leftFrontBottomX, meshVertexWithOffset.X);
                            leftFrontBottomY = Math.Min(leftFrontBottomY, meshVertexWithOffset.Y);
                            leftFrontBottomZ = Math.Min(leftFrontBottomZ, meshVertexWithOffset.Z);
                            rightBackTopX = Math.Max(rightBackTopX, meshVertexWithOffset.X);
                            rightBackTopY = Math.Max(rightBackTopY, meshVertexWithOffset.Y);
                            rightBackTopZ = Math.Max(rightBackTopZ, meshVertexWithOffset.Z);
                        }
                    }
                }
            }

            return new float[] { leftFrontBottomX, leftFrontBottomY, leftFrontBottomZ, rightBackTopX, rightBackTopY, rightBackTopZ };
        }

        /// <summary>
        /// Standard dispose pattern; the Idling handler is detached so queued updates stop running.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Fields are nulled after unsubscribing, so any use of this helper after Dispose
                // fails on a null field.
                this.application.Idling -= this.OnApplicationIdling;
                this.application = null;
                this.vrayScenes = null;
                this.boundingBoxUpdateQueue = null;
                this.dimensionsUpdateQueue = null;
                this.filePathUpdateQueue = null;
            }
        }

        /// <summary>
        /// Common part of a queued update: the document and instance id to look up when the update
        /// runs.
        /// </summary>
        private abstract class UpdateInfo
        {
            private readonly Document document;
            private readonly ElementId familyInstanceId;

            protected UpdateInfo(Document document, ElementId familyInstanceId)
            {
                this.document = document;
                this.familyInstanceId = familyInstanceId;
            }

            public Document Document
            {
                get { return this.document; }
            }

            public ElementId FamilyInstanceId
            {
                get { return this.familyInstanceId; }
            }
        }

        private class BoundingBoxUpdateInfo : UpdateInfo
        {
            private readonly BoundingBox boundingBox;

            public BoundingBoxUpdateInfo(Document document, ElementId familyInstanceId, BoundingBox boundingBox)
                : base(document, familyInstanceId)
            {
                this.boundingBox = boundingBox;
            }

            public BoundingBox BoundingBox
            {
                get { return this.boundingBox; }
            }
        }

        /// <summary>
        /// Carries the target size and the ratio that UpdateDimensions applies to the stored
        /// Min/Max corners.
        /// </summary>
        private class DimensionsUpdateInfo : UpdateInfo
        {
            private readonly Vector dimensions;
            private readonly double ratio;

            public DimensionsUpdateInfo(Document document, ElementId familyInstanceId, Vector dimensions, double ratio)
                : base(document, familyInstanceId)
            {
                this.dimensions = dimensions;
                this.ratio = ratio;
            }

            public Vector Dimensions
            {
                get { return this.dimensions; }
            }

            public double Ratio
            {
                get { return this.ratio; }
            }
        }

        private class FilePathUpdateInfo : UpdateInfo
        {
            private readonly string filePath;

            public FilePathUpdateInfo(Document document, ElementId familyInstanceId, string filePath)
                : base(document, familyInstanceId)
            {
                this.filePath = filePath;
            }

            public string FilePath
            {
                get { return this.filePath; }
            }
        }

        /// <summary>
        /// Shares the "VRaySceneHelper" prefix so path writes are also skipped by
        /// ProcessModifiedElements.
        /// </summary>
        private const string FilePathTransactionName
            = "VRaySceneHelper Update Family Instance {0} File Path";
    }
}
