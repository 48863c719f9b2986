/*
 * Models the UidData element of KycRes: a uid attribute plus optional Poi, Poa, LData and Pht
 * children.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "UidData", Namespace = "")]
    [XmlRoot(ElementName = "UidData")]
    public class UidData
    {
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string uid;
        [DataMember(Name = "poi", EmitDefaultValue = true)]
        [XmlElement(ElementName = "Poi")]
        public PersonalInfo PersonalInfo;
        [DataMember(Name = "poa", EmitDefaultValue = true)]
        [XmlElement(ElementName = "Poa")]
        public PostalAddress PostalAddress;
        [XmlElement(ElementName = "LData")]
        [DataMember(EmitDefaultValue = true)]
        public LData lData;
        /// <summary>
        /// Pht is a plain string element, so any encoding of its content is left to the code that
        /// reads it.
        /// </summary>
        [XmlElement(ElementName = "Pht")]
        [DataMember(Name = "pht", EmitDefaultValue = true)]
        public string Photo;
    }
}
