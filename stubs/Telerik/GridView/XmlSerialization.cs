// Stand-in for Telerik UI for WinForms (not served): settings of the grid's layout XML. The layout written here holds the
// master template's columns; the settings are kept.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Telerik.WinControls.XmlSerialization
{
    public class ComponentXmlSerializationInfo
    {
        public bool DisregardOriginalSerializationVisibility { get; set; }
        public bool SerializeDefaultValues { get; set; }
        public PropertySerializationMetadataCollection SerializationMetadata { get; } = new PropertySerializationMetadataCollection();
    }

    public class PropertySerializationMetadata
    {
        public PropertySerializationMetadata(Type ownerType, string propertyName, Attribute attribute) { OwnerType = ownerType; PropertyName = propertyName; Attribute = attribute; }
        public Type OwnerType { get; }
        public string PropertyName { get; }
        public Attribute Attribute { get; }
    }

    public class PropertySerializationMetadataCollection : Collection<PropertySerializationMetadata>
    {
        public void Add(Type ownerType, string propertyName, params Attribute[] attributes)
        {
            foreach (var a in attributes) Add(new PropertySerializationMetadata(ownerType, propertyName, a));
        }
    }
}
