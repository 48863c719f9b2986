/*
 * Models an Skey element: ci and ki identifier attributes around a text body held in value.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [XmlRoot(ElementName = "Skey")]
    [DataContract(Name = "Skey", Namespace = "")]
    public class Skey
    {
        [DataMember(Name = "ci", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "ci")]
        public string CertificateIdentifier;
        [DataMember(Name = "ki", EmitDefaultValue = true)]

        [XmlAttribute(AttributeName = "ki")]
        public string KeyIdentifier;
        /// <summary>
        /// XmlText places value as the element body, e.g. &lt;Skey ci=".."
        /// ki=".."&gt;text&lt;/Skey&gt;; the data contract serializers write it as a value member
        /// instead.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlText]
        public string value;
    }
}
