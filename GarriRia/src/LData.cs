/*
 * Models an LData element holding a name and a multi-part address as attributes, tagged with a
 * lang value; its address attributes reuse PostalAddress's wire names, with lang and name added.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "LData", Namespace = "")]
    [XmlRoot(ElementName = "LData")]
    public class LData
    {
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string lang;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string name;
        /// <summary>
        /// Each member names its wire string twice, in XmlAttribute and DataMember, so a rename
        /// must change both or the XML and JSON forms stop agreeing.
        /// </summary>
        [DataMember(Name = "co", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "co")]
        public string CareOf;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string house;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string street;
        [XmlAttribute(AttributeName = "lm")]
        [DataMember(Name = "lm", EmitDefaultValue = true)]
        public string Landmark;
        [XmlAttribute(AttributeName = "loc")]
        [DataMember(Name = "loc", EmitDefaultValue = true)]
        public string Locality;
        [XmlAttribute(AttributeName = "vtc")]
        [DataMember(Name = "vtc", EmitDefaultValue = true)]
        public string VillageTownCity;
        /// <summary>
        /// With no Order set, the data contract serializers emit members alphabetically by wire
        /// name (co, dist, house, lang, lm, loc, ...), not in declaration order.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string subdist;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string dist;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string state;
        /// <summary>
        /// Kept as a string, so leading zeros and non-numeric content survive unchanged.
        /// </summary>
        [DataMember(Name = "pc", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "pc")]
        public string PostalCode;
        [XmlAttribute(AttributeName = "po")]
        [DataMember(Name = "po", EmitDefaultValue = true)]
        public string PostOffice;
    }
}
