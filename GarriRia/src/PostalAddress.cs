/*
 * Models a Poa element nested in UidData: an address spread over string attributes that share
 * their wire names with PersonalAddress and LData.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "Poa", Namespace = "")]
    [XmlRoot(ElementName = "Poa")]
    public class PostalAddress
    {
        [DataMember(Name = "co", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "co")]
        public string CareOf;
        /// <summary>
        /// street comes before house here, unlike PersonalAddress and LData; attribute order
        /// carries no meaning in XML, and the data contract serializers sort members alphabetically
        /// anyway.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string street;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string house;
        [XmlAttribute(AttributeName = "lm")]
        [DataMember(Name = "lm", EmitDefaultValue = true)]
        public string Landmark;
        [XmlAttribute(AttributeName = "loc")]
        [DataMember(Name = "loc", EmitDefaultValue = true)]
        public string Locality;
        [DataMember(Name = "vtc", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "vtc")]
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
        /// pc and the other values stay strings, so a pc of "012345" keeps its leading zero.
        /// </summary>
        [DataMember(Name = "pc", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "pc")]
        public string PostalCode;
        [XmlAttribute(AttributeName = "po")]
        [DataMember(Name = "po", EmitDefaultValue = true)]
        public string PostOffice;
    }
}
