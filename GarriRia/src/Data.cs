/*
 * Carries a typed payload: type is written as an attribute, and value becomes the element text
 * under XmlSerializer.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "Data", Namespace = "")]
    [XmlRoot(ElementName = "Data")]
    public class Data
    {
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public DataType type;
        [XmlText]
        [DataMember(EmitDefaultValue = true)]
        public string value;
    }
}
