/*
 * Models a Poi element nested in UidData, with name, date of birth, gender, phone and email as
 * attributes.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "Poi", Namespace = "")]
    [XmlRoot(ElementName = "Poi")]
    public class PersonalInfo
    {
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string name;

        /// <summary>
        /// dob is kept as received text with no date parsing, so any format passes through.
        /// </summary>
        [DataMember(Name = "dob", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "dob")]
        public string DateOfBirth;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public Gender gender;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string phone;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string email;

    }
}
