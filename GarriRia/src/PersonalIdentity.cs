/*
 * Models a Pi element whose attributes carry name, gender, date of birth, age and contact fields,
 * along with the ms and mv match settings.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "Pi", Namespace = "")]
    [XmlRoot(ElementName = "Pi")]
    public class PersonalIdentity
    {
        [XmlAttribute(AttributeName = "ms")]
        [DataMember(Name = "ms", EmitDefaultValue = true)]
        public MatchingStrategy MatchStrategy;
        [XmlAttribute(AttributeName = "mv")]
        [DataMember(Name = "mv", EmitDefaultValue = true)]
        public string MatchValue;
        /// <summary>
        /// Under the data contract serializers these attributes are ordered alphabetically by wire
        /// name (age, dob, dobt, email, gender, lmv, lname, ms, mv, name, phone), not as declared.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string lname;
        [DataMember(Name = "lmv", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "lmv")]
        public string LocalMatchValue;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public Gender gender;
        /// <summary>
        /// DateOfBirth and age are free strings; nothing here parses them or checks a date format
        /// or range.
        /// </summary>
        [XmlAttribute(AttributeName = "dob")]
        [DataMember(Name = "dob", EmitDefaultValue = true)]
        public string DateOfBirth;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public DobType dobt;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string age;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string phone;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string email;
    }
}
