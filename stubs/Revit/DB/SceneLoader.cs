// Stand-in for the host's API (not the real product): opens an in-memory document from a JSON scene file.
//
// Scene file format (all keys optional unless noted; lengths in feet, angles in radians, ids are integers
// unique within the file; an element without "id" gets a free one):
// {
//   "title": "Example",                        Document.Title (default: file name without extension)
//   "units": "imperial" | "metric",            Document.GetUnits().UnitSystem
//   "projectNorthAngle": 0.0,                  ActiveProjectLocation.GetProjectPosition(..).Angle
//   "libraryAssets": [ASSET],                  the application's library appearance assets
//   "materials": [{ "id": 100, "name": "Red", "color": [r, g, b] (0-255), "transparency": 0-100,
//                   "appearance": ASSET }],    the appearance asset becomes an AppearanceAssetElement
//   "families": [{ "id": 300, "name": "Desk", "category": "OST_Furniture", "parameters": [PARAM],
//                  "symbols": [{ "id": 301, "name": "Desk 1200", "parameters": [PARAM] }] }],
//   "elements": [ELEMENT],
//   "views": [VIEW],
//   "lightGroups": [{ "name": "Office", "lights": [id...], "on": true }]
// }
// ELEMENT = { "id": 1000, "name": "Floor", "category": "OST_Floors" (a BuiltInCategory name),
//   "hidden": false, "parameters": [PARAM], "material": 100 (default for its meshes),
//   "meshes": [MESH]             model coordinates; for family instances, coordinates of the family,
//   -- any of the keys below makes it a family instance (a family and type are made when "symbol" is missing):
//   "symbol": 301, "transform": TRANSFORM, "modifiedGeometry": false,
//   "light": { "asset": ASSET, "transform": TRANSFORM (source inside the family), "on": true, "dimmer": 1.0 },
//   "rpc": ASSET                 RPC content (exported through OnRPC),
//   "appearanceOverride": ASSET  decal appearance reported by the material nodes of the element,
//   -- or a link instance (category OST_RvtLinks) of another scene file, path relative to this file:
//   "link": "other.scene.json", "transform": TRANSFORM }
// MESH = { "material": 100, "points": [[x, y, z]...], "triangles": [[i, j, k]...],
//          "normals": [[x, y, z]...] (one per point, one per triangle, or one), "uvs": [[u, v]...] (one per point) }
// TRANSFORM = { "origin": [x, y, z], "basisX": [..], "basisY": [..], "basisZ": [..] }
//          or { "origin": [x, y, z], "rotationZ": angle }
// PARAM = { "name": "Mark", "value": "A" | 1.5 | 3 | true, "type": "string" | "double" | "integer" | "yesno" | "elementId",
//           "builtIn": "FAMILY_LEVEL_PARAM" or its integer value } (type follows the value when missing)
// VIEW = { "id": 10, "name": "{3D}", "eye": [x, y, z], "forward": [x, y, z], "up": [x, y, z], "perspective": true,
//   "outline": [minU, minV, maxU, maxV], "targetDistance": 10, "near": 0, "far": 100, "scale": 100, "template": false,
//   "sectionBox": { "min": [..], "max": [..], "transform": TRANSFORM, "active": true },
//   "hiddenCategories": ["OST_Planting"],
//   "sun": { "type": "StillImage" | "OneDayStudy" | "MultiDayStudy" | "Lighting", "altitude": 0.7, "azimuth": 2.3,
//            "relativeToView": false, "time": "2020-06-21T12:00:00" },
//   "background": { "style": "Sky" | "Color" | "Image" | ..., "color": [r, g, b], "image": "path" } }
// ASSET = { "name": "Red", "properties": { "name": VALUE, ... } }   properties keep the file's order
// VALUE = "text" (string) | true (boolean) | 3 (integer) | 0.5 (double)
//   | { "type": "string" | "boolean" | "integer" | "enum" | "int64" | "uint64" | "float" | "double" | "distance"
//             | "time" | "double2" | "double3" | "double4" | "color" (= double4, rgba 0-1) | "double44" | "floatarray"
//             | "list" (value: [VALUE]) | "asset" (value: ASSET),
//       "value": ..., "unit": "DUT_MILLIMETERS" (distance; default feet), "connected": [ASSET] (e.g. a bitmap texture) }
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Utility;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
  public static class SceneLoader
  {
    public static Document Load(string scenePath, Application application = null)
    {
      var app = application ?? new Application();
      return Load(Path.GetFullPath(scenePath), app, false, new Dictionary<string, Document>());
    }

    static Document Load(string path, Application app, bool linked, Dictionary<string, Document> linkedDocs)
    {
      var root = JObject.Parse(File.ReadAllText(path));
      var doc = new Document
      {
        PathName = path, IsLinked = linked, Application = app,
        Title = (string)root["title"] ?? Path.GetFileNameWithoutExtension(path),
      };
      if ((string)root["units"] == "metric") doc.units = new Units(UnitSystem.Metric);
      // Ids from the file are reserved first so that automatic ids never take them.
      foreach (var id in root.SelectTokens("$.['materials','families','elements','views'][*].id").Concat(root.SelectTokens("$.families[*].symbols[*].id")))
        doc.elements[(int)id] = null;
      doc.ActiveProjectLocation = doc.AddElement(new ProjectLocation { Name = "Internal", angle = (double?)root["projectNorthAngle"] ?? 0 });
      if (!linked)
        foreach (var a in Array(root["libraryAssets"])) app.AppearanceAssets.Add(ReadAsset(a));

      foreach (var m in Array(root["materials"]))
      {
        var material = Add(doc, new Material { Name = (string)m["name"] ?? "Material" }, m);
        material.Category = doc.Settings.Categories.get_Item(BuiltInCategory.OST_Materials);
        if (m["color"] != null) material.Color = ReadColor(m["color"]);
        material.Transparency = (int?)m["transparency"] ?? 0;
        ReadParameters(material, m);
      }
      foreach (var f in Array(root["families"]))
      {
        var family = AddFamily(doc, (string)f["name"] ?? "Family", Category(doc, f), f);
        foreach (var s in Array(f["symbols"]))
          ReadParameters(Add(doc, new FamilySymbol { Name = (string)s["name"] ?? family.Name, Family = family, FamilyName = family.Name, Category = family.Category }, s), s);
      }
      foreach (var m in Array(root["materials"]).Where(m => m["appearance"] != null))
      {
        var material = (Material)doc.GetElement(new ElementId((int)m["id"]));
        var asset = ReadAsset(m["appearance"]);
        material.AppearanceAssetId = doc.AddElement(new AppearanceAssetElement { Name = asset.Name, asset = asset }).Id;
      }
      foreach (var e in Array(root["elements"]))
        ReadElement(doc, e, path, app, linkedDocs);
      foreach (var v in Array(root["views"]))
        ReadView(doc, v, path);
      foreach (var g in Array(root["lightGroups"]))
      {
        var group = doc.lightGroupManager.CreateGroup((string)g["name"] ?? "Group");
        foreach (var id in Array(g["lights"])) group.AddLight(new ElementId((int)id));
        if ((bool?)g["on"] == false) doc.lightGroupManager.SetGroup(ElementId.InvalidElementId, group.Id, false);
      }
      foreach (var key in doc.elements.Where(kv => kv.Value == null).Select(kv => kv.Key).ToList())
        doc.elements.Remove(key);
      return doc;
    }

    static void ReadElement(Document doc, JToken e, string path, Application app, Dictionary<string, Document> linkedDocs)
    {
      Element element;
      var name = (string)e["name"] ?? "";
      if (e["link"] != null)
      {
        var linkPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), (string)e["link"]));
        if (!linkedDocs.TryGetValue(linkPath, out var linkDoc))
          linkedDocs[linkPath] = linkDoc = Load(linkPath, app, true, linkedDocs);
        var type = doc.Elements.OfType<RevitLinkType>().FirstOrDefault(t => t.Name == Path.GetFileName(linkPath))
                   ?? doc.AddElement(new RevitLinkType { Name = Path.GetFileName(linkPath), FamilyName = "Linked Model" });
        element = new RevitLinkInstance { linkDocument = linkDoc, typeId = type.Id, transform = ReadTransform(e["transform"]) };
        element.Category = doc.Settings.Categories.get_Item(BuiltInCategory.OST_RvtLinks);
        if (name == "") name = type.Name;
      }
      else if (e["symbol"] != null || e["transform"] != null || e["light"] != null || e["rpc"] != null)
      {
        var symbol = e["symbol"] != null ? (FamilySymbol)doc.GetElement(new ElementId((int)e["symbol"])) : null;
        if (symbol == null)
        {
          var family = AddFamily(doc, name == "" ? "Family" : name, Category(doc, e), null);
          symbol = doc.AddElement(new FamilySymbol { Name = family.Name, Family = family, FamilyName = family.Name, Category = family.Category });
        }
        var instance = new FamilyInstance { Symbol = symbol, typeId = symbol.Id, transform = ReadTransform(e["transform"]), Category = symbol.Category };
        instance.modifiedGeometry = (bool?)e["modifiedGeometry"] ?? false;
        if (e["light"] != null)
        {
          instance.lightAsset = ReadAsset(e["light"]["asset"] ?? new JObject());
          instance.lightTransform = ReadTransform(e["light"]["transform"]);
        }
        if (e["rpc"] != null) instance.rpcAsset = ReadAsset(e["rpc"]);
        element = instance;
        if (name == "") name = symbol.Name;
      }
      else
        element = new Element();

      element.Name = name;
      if (e["category"] != null || element.Category == null) element.Category = Category(doc, e);
      element.hidden = (bool?)e["hidden"] ?? false;
      if (e["appearanceOverride"] != null) element.appearanceOverride = ReadAsset(e["appearanceOverride"]);
      var defaultMaterial = new ElementId((int?)e["material"] ?? -1);
      foreach (var m in Array(e["meshes"]))
        element.meshes.Add(ReadMesh(m, defaultMaterial));
      Add(doc, element, e);
      ReadParameters(element, e);
      if (e["light"] != null)
      {
        if ((bool?)e["light"]["on"] == false) doc.lightGroupManager.SetLight(ElementId.InvalidElementId, element.Id, false);
        if (e["light"]["dimmer"] != null) doc.lightGroupManager.SetLightDimmer(ElementId.InvalidElementId, element.Id, (double)e["light"]["dimmer"]);
      }
    }

    static void ReadView(Document doc, JToken v, string path)
    {
      var view = new View3D
      {
        Name = (string)v["name"] ?? "{3D}", IsPerspective = (bool?)v["perspective"] ?? true,
        IsTemplate = (bool?)v["template"] ?? false, Scale = (int?)v["scale"] ?? 100,
      };
      view.Category = doc.Settings.Categories.get_Item(BuiltInCategory.OST_Views);
      view.orientation = new ViewOrientation3D(ReadXYZ(v["eye"]) ?? new XYZ(0, -20, 5), (ReadXYZ(v["up"]) ?? XYZ.BasisZ).Normalize(),
        (ReadXYZ(v["forward"]) ?? XYZ.BasisY).Normalize());
      if (v["outline"] is JArray o) view.Outline = new BoundingBoxUV((double)o[0], (double)o[1], (double)o[2], (double)o[3]);
      view.targetDistance = (double?)v["targetDistance"] ?? 10;
      view.CropBox = new BoundingBoxXYZ(new XYZ(view.Outline.Min.U, view.Outline.Min.V, -((double?)v["far"] ?? 100)),
        new XYZ(view.Outline.Max.U, view.Outline.Max.V, -((double?)v["near"] ?? 0)));
      if (v["sectionBox"] is JObject sb)
      {
        view.sectionBox = new BoundingBoxXYZ(ReadXYZ(sb["min"]), ReadXYZ(sb["max"])) { Transform = ReadTransform(sb["transform"]) };
        view.IsSectionBoxActive = (bool?)sb["active"] ?? true;
      }
      foreach (var c in Array(v["hiddenCategories"]))
        view.hiddenCategories.Add(new ElementId(ParseCategory((string)c)));
      if (v["sun"] is JObject sun)
      {
        var s = new SunAndShadowSettings { Name = "Sun Settings" };
        if (sun["type"] != null) s.SunAndShadowType = (SunAndShadowType)Enum.Parse(typeof(SunAndShadowType), (string)sun["type"]);
        s.Altitude = (double?)sun["altitude"] ?? s.Altitude;
        s.Azimuth = (double?)sun["azimuth"] ?? s.Azimuth;
        s.RelativeToView = (bool?)sun["relativeToView"] ?? false;
        if (sun["time"] != null) s.StartDateAndTime = DateTime.Parse((string)sun["time"], CultureInfo.InvariantCulture);
        view.SunAndShadowSettings = doc.AddElement(s);
      }
      if (v["background"] is JObject bg)
      {
        var settings = view.GetRenderingSettings();
        settings.BackgroundStyle = (BackgroundStyle)Enum.Parse(typeof(BackgroundStyle), (string)bg["style"] ?? "Sky");
        if (bg["color"] != null) settings.SetBackgroundSettings(new ColorBackgroundSettings { Color = ReadColor(bg["color"]) });
        if (bg["image"] != null)
          settings.SetBackgroundSettings(new ImageBackgroundSettings { FilePath = Path.Combine(Path.GetDirectoryName(path), (string)bg["image"]) });
      }
      Add(doc, view, v);
    }

    static Family AddFamily(Document doc, string name, Category category, JToken json)
    {
      var family = Add(doc, new Family { Name = name, Category = category }, json ?? new JObject());
      family.parameterList.Add(new Parameter("Family Level", StorageType.Integer, 0, ParameterType.Integer, BuiltInParameter.FAMILY_LEVEL_PARAM) { Element = family });
      if (json != null) ReadParameters(family, json);
      return family;
    }

    static T Add<T>(Document doc, T element, JToken json) where T : Element
    {
      if (json["id"] != null) element.Id = new ElementId((int)json["id"]);
      return doc.AddElement(element);
    }

    static Category Category(Document doc, JToken json) =>
      json["category"] == null ? null : doc.Settings.Categories.get_Item(ParseCategory((string)json["category"]));

    static BuiltInCategory ParseCategory(string name) => (BuiltInCategory)Enum.Parse(typeof(BuiltInCategory), name);

    static void ReadParameters(Element element, JToken json)
    {
      foreach (var p in Array(json["parameters"]))
      {
        var value = p["value"];
        var type = (string)p["type"] ?? (value?.Type == JTokenType.String ? "string" : value?.Type == JTokenType.Boolean ? "yesno"
          : value?.Type == JTokenType.Integer ? "integer" : "double");
        var builtIn = p["builtIn"] == null ? BuiltInParameter.INVALID
          : p["builtIn"].Type == JTokenType.Integer ? (BuiltInParameter)(int)p["builtIn"]
          : (BuiltInParameter)Enum.Parse(typeof(BuiltInParameter), (string)p["builtIn"]);
        Parameter parameter;
        switch (type)
        {
          case "string": parameter = new Parameter((string)p["name"], StorageType.String, (string)value, ParameterType.Text, builtIn); break;
          case "yesno": parameter = new Parameter((string)p["name"], StorageType.Integer, (bool)value ? 1 : 0, ParameterType.YesNo, builtIn); break;
          case "integer": parameter = new Parameter((string)p["name"], StorageType.Integer, (int)value, ParameterType.Integer, builtIn); break;
          case "elementId": parameter = new Parameter((string)p["name"], StorageType.ElementId, new ElementId((int)value), ParameterType.Invalid, builtIn); break;
          default: parameter = new Parameter((string)p["name"], StorageType.Double, (double)value, ParameterType.Number, builtIn); break;
        }
        parameter.Element = element;
        element.parameterList.Add(parameter);
      }
    }

    static MeshData ReadMesh(JToken m, ElementId defaultMaterial) => new MeshData
    {
      MaterialId = m["material"] != null ? new ElementId((int)m["material"]) : defaultMaterial,
      Points = Array(m["points"]).Select(ReadXYZ).ToList(),
      Triangles = Array(m["triangles"]).SelectMany(t => t.Values<int>()).ToList(),
      Normals = m["normals"] == null ? null : Array(m["normals"]).Select(n => ReadXYZ(n).Normalize()).ToList(),
      Uvs = m["uvs"] == null ? null : Array(m["uvs"]).Select(uv => new UV((double)uv[0], (double)uv[1])).ToList(),
    };

    static Transform ReadTransform(JToken t)
    {
      if (t == null) return Transform.Identity;
      var origin = ReadXYZ(t["origin"]) ?? XYZ.Zero;
      if (t["rotationZ"] != null)
        return Transform.CreateTranslation(origin).Multiply(Transform.CreateRotation(XYZ.BasisZ, (double)t["rotationZ"]));
      return Transform.CreateFromBasis(origin, ReadXYZ(t["basisX"]) ?? XYZ.BasisX, ReadXYZ(t["basisY"]) ?? XYZ.BasisY, ReadXYZ(t["basisZ"]) ?? XYZ.BasisZ);
    }

    static XYZ ReadXYZ(JToken t) => t == null ? null : new XYZ((double)t[0], (double)t[1], (double)t[2]);
    static Color ReadColor(JToken t) => new Color((byte)(int)t[0], (byte)(int)t[1], (byte)(int)t[2]);
    static IEnumerable<JToken> Array(JToken t) => t as JArray ?? Enumerable.Empty<JToken>();

    static Asset ReadAsset(JToken json)
    {
      var asset = new Asset((string)json["name"] ?? "");
      foreach (var p in (json["properties"] as JObject)?.Properties() ?? Enumerable.Empty<JProperty>())
        asset.Add(ReadProperty(p.Name, p.Value));
      return asset;
    }

    static AssetProperty ReadProperty(string name, JToken json)
    {
      switch (json.Type)
      {
        case JTokenType.String: return new AssetPropertyString(name, (string)json);
        case JTokenType.Boolean: return new AssetPropertyBoolean(name, (bool)json);
        case JTokenType.Integer: return new AssetPropertyInteger(name, (int)json);
        case JTokenType.Float: return new AssetPropertyDouble(name, (double)json);
      }
      var v = json["value"];
      AssetProperty property;
      switch ((string)json["type"])
      {
        case "string": property = new AssetPropertyString(name, (string)v); break;
        case "boolean": property = new AssetPropertyBoolean(name, (bool)v); break;
        case "integer": property = new AssetPropertyInteger(name, (int)v); break;
        case "enum": property = new AssetPropertyEnum(name, (int)v); break;
        case "int64": property = new AssetPropertyInt64(name, (long)v); break;
        case "uint64": property = new AssetPropertyUInt64(name, (ulong)v); break;
        case "float": property = new AssetPropertyFloat(name, (float)v); break;
        case "double": property = new AssetPropertyDouble(name, (double)v); break;
        case "distance":
          property = new AssetPropertyDistance(name, (double)v,
            json["unit"] == null ? DisplayUnitType.DUT_DECIMAL_FEET : (DisplayUnitType)Enum.Parse(typeof(DisplayUnitType), (string)json["unit"]));
          break;
        case "time": property = new AssetPropertyTime(name, DateTime.Parse((string)v, CultureInfo.InvariantCulture)); break;
        case "double2": property = new AssetPropertyDoubleArray2d(name, v.Values<double>()); break;
        case "double3": property = new AssetPropertyDoubleArray3d(name, v.Values<double>()); break;
        case "double4":
        case "color": property = new AssetPropertyDoubleArray4d(name, v.Values<double>()); break;
        case "double44": property = new AssetPropertyDoubleMatrix44(name, v.Values<double>()); break;
        case "floatarray": property = new AssetPropertyFloatArray(name, v.Values<float>()); break;
        case "list": property = new AssetPropertyList(name, Array(v).Select(i => ReadProperty(name, i))); break;
        case "asset": property = ReadAsset(v); break;
        default: throw new FormatException($"Unknown asset property type '{json["type"]}' of '{name}'.");
      }
      foreach (var c in Array(json["connected"]))
        property.AddConnectedAsset(ReadAsset(c));
      return property;
    }
  }
}
