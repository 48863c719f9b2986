/*
 * Models a Pa element: an address split into string attributes, with ms carrying a
 * MatchingStrategy value.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "Pa", Namespace = "")]
    [XmlRoot(ElementName = "Pa")]
    public class PersonalAddress
    {
        /// <summary>
        /// With no Order set, the data contract serializers emit members alphabetically by wire
        /// name (co, dist, house, lm, loc, ms, pc, po, state, street, subdist, vtc), not in
        /// declaration order.
        /// </summary>
        [DataMember(Name = "ms", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "ms")]
        public MatchingStrategy MatchStrategy;
        /// <summary>
        /// These address attributes share their wire names with PostalAddress and LData, so values
        /// can be copied field for field between the three classes.
        /// </summary>
        [XmlAttribute(AttributeName = "co")]
        [DataMember(Name = "co", EmitDefaultValue = true)]
        public string CareOf;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string house;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string street;
        [DataMember(Name = "lm", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "lm")]
        public string Landmark;
        [XmlAttribute(AttributeName = "loc")]
        [DataMember(Name = "loc", EmitDefaultValue = true)]
        public string Locality;
        [XmlAttribute(AttributeName = "vtc")]
        [DataMember(Name = "vtc", EmitDefaultValue = true)]
        public string VillageTownCity;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string subdist;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string dist;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string state;
        /// <summary>
        /// pc is a string, so a code like "012345" keeps its leading zero.
        /// </summary>
        [DataMember(Name = "pc", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "pc")]
        public string PostalCode;
        [DataMember(Name = "po", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "po")]
        public string PostOffice;
    }
}
