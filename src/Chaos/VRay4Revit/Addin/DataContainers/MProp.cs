/*
 * Holds a named, scoped string property that can be replaced freely, raising PropertyChanged only
 * when a set actually changes the stored string. Serialization and import pass that raw string
 * through, and a typed view parses or formats it as an MRevitUID.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Chaos.VRay4Revit.Addin.DataContainers
{
    //Mutable Property - t.i can be modified freely
    public class MProp : IMProp, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private string val;

        public MProp(string uniqueName,string readableName,PropertyScope scope,string value)
        {
            this.UniqueName = uniqueName;
            this.ReadableName = readableName;
            this.Scope = scope;
            this.Value = value;
        }
  
        public string UniqueName { set; get;}

        public string ReadableName { set; get; }

        public string Value
        {
            set {
                // String != compares values, so re-setting an equal string, or null over null,
                // raises no event.
                if (value != val)
                {
                    val = value;
                    OnPropertyChanged(nameof(Value));
                }
            }
            get { return val; }
        }

        public PropertyScope Scope { set; get; }

        public PropertyFactoryType Factory { get { return PropertyFactoryType.MPropFactory; } }
        public string ToSerializableString()
        {
            return Value;
        }

        public void DeserializeImportedProperty(string value)
        {
            Value = value;
        }

        public MRevitUID ValueAsRevitUID {
            
            get {
                // Null or empty reads as null; other text FromString cannot parse throws, naming
                // the property.
                if (String.IsNullOrEmpty(Value)) return null;
                var ret = MRevitUID.FromString(Value, FailBehavior.JustReturn);
                if(ret == null)
                {
                    string error = "Can't interpret value [" + Value + "] as revituid in property " + ReadableName + ":" + UniqueName;
                    throw new Exception(error);
                }
                return ret;
            }
            // A null assignment stores null, which the getter reads back as null.
            set { Value = value == null ? null : value.ToString(); }

        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Local copy keeps a handler removed after the null check from causing a null
            // invocation.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
