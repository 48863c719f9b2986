/*
 * Models a Pv element with two optional string attributes, otp and pin, used as a section of Pid.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [XmlRoot(ElementName = "Pv")]
    [DataContract(Name = "Pv", Namespace = "")]
    public class PersonalVerification
    {
        /// <summary>
        /// When null, XmlSerializer omits the attribute, while the data contract serializers write
        /// it as null.
        /// </summary>
        [XmlAttribute(AttributeName = "otp")]
        [DataMember(Name = "otp", EmitDefaultValue = true)]
        public string OneTimePassword;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string pin;
    }
}
