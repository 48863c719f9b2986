/*
 * Groups a lang attribute with optional Pi, Pa and Pfa child elements built from PersonalIdentity,
 * PersonalAddress and PersonalFuzzyMatch.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "Demo", Namespace = "")]
   [XmlRoot(ElementName = "Demo")]
    public class Demo
    {
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string lang;
        /// <summary>
        /// A null section is left out by XmlSerializer but still written as null by the data
        /// contract serializers.
        /// </summary>
        [DataMember(Name = "pi", EmitDefaultValue = true)]
        [XmlElement(ElementName = "Pi")]
        public PersonalIdentity PersonalIdentity;
        [DataMember(Name = "pa", EmitDefaultValue = true)]
        [XmlElement(ElementName = "Pa")]
        public PersonalAddress PersonalAddress;
        [DataMember(Name = "pfa", EmitDefaultValue = true)]
        [XmlElement(ElementName = "Pfa")]
        public PersonalFuzzyMatch PersonalFuzzyMatch;
    }
}
