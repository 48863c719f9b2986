/*
 * Describes one Bio entry: descriptive values sit in attributes, and the captured payload in value
 * becomes the element's text content under XmlSerializer.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [XmlRoot(ElementName = "Bio")]
    [DataContract(Name = "Bio", Namespace = "")]
    public class Bio
    {
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string type;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string posh;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string pos;
        [XmlAttribute(AttributeName = "nfiq")]
        [DataMember(Name = "nfiq", EmitDefaultValue = true)]
        public string NfiqScore;
        [DataMember(Name = "na", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "na")]
        public string NumberOfAttempts;
        /// <summary>
        /// XmlSerializer writes this as the element body, e.g. &lt;Bio type=".."
        /// pos=".."&gt;payload&lt;/Bio&gt;; the data contract serializers ignore XmlText and write
        /// a child member named value.
        /// </summary>
        [XmlText]
        [DataMember(EmitDefaultValue = true)]
        public string value;
    }
}
