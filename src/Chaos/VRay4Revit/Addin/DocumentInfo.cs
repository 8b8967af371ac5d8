/*
 * Captures a Revit document's identity: its path, whether it is linked and, for links, the link
 * type's unique id and a display name that walks up any chain of nested links. The value
 * round-trips through a four-field, pipe-separated string via ToSerializableString and TryParse.
 * UpdateLinkType refreshes the path and name only when the stored link type id matches the one
 * given.
 */
using System;
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin
{
    public class DocumentInfo
    {
        /// <summary>
        /// Leaves LinkTypeUniqueId null, and for a linked document LinkTypeName stays null too
        /// unless the link-type constructor sets it.
        /// </summary>
        public DocumentInfo(Document document)
        {
            PathName = document.PathName;
            IsLinked = document.IsLinked;

            if (!IsLinked)
            {
                LinkTypeName = string.Empty;
            }
        }

        /// <summary>
        /// Chains to the document constructor first, so PathName and IsLinked come from the
        /// document and only the link fields are set here.
        /// </summary>
        public DocumentInfo(Document document, RevitLinkType linkType) : this(document)
        {
            LinkTypeUniqueId = linkType.UniqueId;
            LinkTypeName = GetLinkTypeName(linkType);
        }

        private DocumentInfo(string pathName, bool isLinked, string linkTypeUniqueId, string linkTypeName)
        {
            PathName = pathName;
            IsLinked = isLinked;
            LinkTypeUniqueId = linkTypeUniqueId;
            LinkTypeName = linkTypeName;
        }

        public string PathName
        {
            get;
            private set;
        }

        public bool IsLinked
        {
            get;
            private set;
        }

        public string LinkTypeUniqueId
        {
            get;
            private set;
        }

        public string LinkTypeName
        {
            get;
            private set;
        }

        public static bool TryParse(string value, out DocumentInfo documentInfo)
        {
            documentInfo = null;

            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            // A path or name that itself contains '|' produces more than four parts, so the parse
            // is rejected.
            string[] parts = value.Split('|');

            if (parts.Length != 4)
            {
                return false;
            }

            bool isLinked;
            // The return value is ignored, so an unreadable flag leaves isLinked false instead of
            // failing the parse.
            bool.TryParse(parts[1], out isLinked);
            documentInfo = new DocumentInfo(parts[0], isLinked, parts[2], parts[3]);

            return true;
        }

        public string ToSerializableString()
        {
            // Index 0 is the separator, giving "path|True|uid|name"; the bool prints as True or
            // False, which bool.TryParse reads back, and null properties print as empty.
            return string.Format("{1}{0}{2}{0}{3}{0}{4}", '|', PathName, IsLinked, LinkTypeUniqueId, LinkTypeName);
        }

        public void UpdateLinkType(Document document, string linkTypeUniqueId, string linkTypeName)
        {
            // An instance built without a link type has a null id, so this always throws for it.
            if (!IsLinked || LinkTypeUniqueId == null || !LinkTypeUniqueId.Equals(linkTypeUniqueId))
            {
                throw new Exception("This object matches another RevitLinkType and cannot be updated with this data.");
            }

            PathName = document.PathName;
            LinkTypeName = linkTypeName;
        }

        private string GetLinkTypeName(RevitLinkType linkType)
        {
            return GetLinkTypeName(linkType, null);
        }

        /// <summary>
        /// Builds the name from the innermost link outward: for C nested in B nested in A the calls
        /// produce "C", then "B &gt; C", then "A &gt; B &gt; C". The walk stops when a link is not
        /// nested or its parent is not a RevitLinkType.
        /// </summary>
        private string GetLinkTypeName(RevitLinkType linkType, string childLinks)
        {
            if (linkType == null)
            {
                return childLinks;
            }

            string name = string.IsNullOrEmpty(childLinks) ? linkType.Name : string.Format("{0} > {1}", linkType.Name, childLinks);

            if (!linkType.IsNestedLink)
            {
                return name;
            }

            RevitLinkType parentLinkType = linkType.Document.GetElement(linkType.GetParentId()) as RevitLinkType;

            return GetLinkTypeName(parentLinkType, name);
        }

        /// <summary>
        /// A shared, unlinked instance with every field empty.
        /// </summary>
        public static readonly DocumentInfo EmptyDocumentInfo = new DocumentInfo(string.Empty, false, string.Empty, string.Empty);
    }
}
