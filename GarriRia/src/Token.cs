/*
 * Models a Tkn element where both type and value are attributes, unlike Bio, Data and Skey, whose
 * value is element text.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [XmlRoot(ElementName = "Tkn")]
    [DataContract(Name = "Tkn", Namespace = "")]
    public class Token
    {
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string type;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string value;
    }
}
