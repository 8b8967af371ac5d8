/*
 * Holds one named property's scope, display name, factory type and string value, with value-based
 * equality and a text form for logging.
 */
namespace Chaos.VRay4Revit.Addin
{
    using System;
    using Chaos.VRay4Revit.Addin.DataContainers;

    public class PropertyData
    {
        public string Name { get; set; }

        public PropertyScope Scope { get; set; }

        public string ReadableName { get; set; }

        public PropertyFactoryType Factory { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return string.Format("Name={0}; Scope={1}; ReadableName={2}; Factory={3}; Value={4};", this.Name, this.Scope, this.ReadableName, this.Factory, this.Value);
        }

        /// <summary>
        /// Equality compares Name, Scope, Factory and Value but ignores ReadableName, so two
        /// entries that differ only in display name count as equal. Name and Value must be set on
        /// the instance being compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            PropertyData other = obj as PropertyData;
            if (other == null)
            {
                return false;
            }

            if (this.Name.Equals(other.Name))
            {
                if (this.Scope.Equals(other.Scope))
                {
                    if (this.Factory.Equals(other.Factory))
                    {
                        if (this.Value.Equals(other.Value))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The hash combines the same four fields that Equals uses, by multiplying by 397 and
        /// XOR-ing, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = this.Name.GetHashCode();
            hashCode = (hashCode * 397) ^ this.Scope.GetHashCode();
            hashCode = (hashCode * 397) ^ this.Factory.GetHashCode();
            hashCode = (hashCode * 397) ^ this.Value.GetHashCode();
            return hashCode;
        }
    }
}
