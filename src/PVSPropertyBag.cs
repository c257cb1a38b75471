/*
 * Holds the data that passes between clients and the guide, library and scheduler services as
 * plain name/value text: a PVSPropertyBag carries an array of PVSProperty pairs, and a
 * PVSPropertyBagArray carries an array of bags, with all three types placed in one XML namespace
 * for XmlSerializer.
 */
namespace BeyondTVLibrary {
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ralnovia.com/types")]
    public class PVSPropertyBag {
        
        private PVSProperty[] propertiesField;
        
        /// <summary>
        /// Nothing keeps the names unique or the array non-null, so a reader such as the example's
        /// First call on Name takes the first match and throws when there is none.
        /// </summary>
        public PVSProperty[] Properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ralnovia.com/types")]
    public class PVSProperty {
        
        private string nameField;
        
        private string valueField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ralnovia.com/types")]
    public class PVSPropertyBagArray {
        
        private PVSPropertyBag[] bagsField;
        
        public PVSPropertyBag[] Bags {
            get {
                return this.bagsField;
            }
            set {
                this.bagsField = value;
            }
        }
    }
}
