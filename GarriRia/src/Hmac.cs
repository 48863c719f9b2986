/*
 * Holds one string, which XmlSerializer writes as the text body of an Hmac element.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "Hmac", Namespace = "")]
    [XmlRoot(ElementName = "Hmac")]
    public class Hmac
    {
        [XmlText]
        [DataMember(EmitDefaultValue = true)]
        public string value;
    }
}
