using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    /// <summary>
    /// Declares which factors the request uses.
    /// </summary>
    [XmlRoot(ElementName = "Uses")]
    [DataContract(Name = "Uses", Namespace = "")]
    public class Uses
    {
        /// <summary>
        /// Biometric type list as free text, with no check against the bio flag.
        /// </summary>
        [DataMember(Name = "bt", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "bt")]
        public string BiometricType;
        /// <summary>
        /// Every flag defaults to No, so only the factors a caller sets to Yes are claimed; these
        /// members lack EmitDefaultValue and are always emitted.
        /// </summary>
        [XmlAttribute(AttributeName = "pi")]
        [DataMember(Name = "pi")]
        public YesNoType PersonalIdentity = YesNoType.No;
        [DataMember(Name = "pa")]
        [XmlAttribute(AttributeName = "pa")]
        public YesNoType PersonalAddress = YesNoType.No;
        [DataMember(Name = "pfa")]
        [XmlAttribute(AttributeName = "pfa")]
        public YesNoType PersonalFuzzyMatch = YesNoType.No;
        [DataMember(Name = "bio")]
        [XmlAttribute(AttributeName = "bio")]
        public YesNoType Biometric = YesNoType.No;
        [XmlAttribute]
        [DataMember]
        public YesNoType pin = YesNoType.No;
        [DataMember(Name = "otp")]
        [XmlAttribute(AttributeName = "otp")]
        public YesNoType OneTimePassword = YesNoType.No;       
    }
}
