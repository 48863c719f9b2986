/*
 * Models a Pfa element: a MatchingStrategy in ms plus the string attributes mv, av, lav and lmv.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "Pfa", Namespace = "")]
    [XmlRoot(ElementName = "Pfa")]
    public class PersonalFuzzyMatch
    {
        [XmlAttribute(AttributeName = "ms")]
        [DataMember(Name = "ms", EmitDefaultValue = true)]
        public MatchingStrategy MatchStrategy;
        /// <summary>
        /// The four string values carry no validation; XmlSerializer drops null ones, while the
        /// data contract serializers write them as null.
        /// </summary>
        [XmlAttribute(AttributeName = "mv")]
        [DataMember(Name = "mv", EmitDefaultValue = true)]
        public string MatchValue;
        [DataMember(Name = "av", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "av")]
        public string AttributeValue;
        [XmlAttribute(AttributeName = "lav")]
        [DataMember(Name = "lav", EmitDefaultValue = true)]
        public string LocalAttributeValue;
        [DataMember(Name = "lmv", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "lmv")]
        public string LocalMatchValue;
    }
}
