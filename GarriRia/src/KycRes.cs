/*
 * Models a KycRes response: result and tracking values as attributes, plus a Rar string element
 * and an optional UidData element holding PersonalInfo, PostalAddress, LData and Pht.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "KycRes", Namespace = "")]
    [XmlRoot(ElementName = "KycRes")]
    public class KycRes
    {
        /// <summary>
        /// Unlike AuthRes, ret here is a plain string, so any returned value deserializes without
        /// parsing into a type.
        /// </summary>
        [XmlAttribute(AttributeName = "ret")]
        [DataMember(Name = "ret", EmitDefaultValue = true)]
        public string Result;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string code;
        [DataMember(Name = "txn", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "txn")]
        public string TransactionId;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string err;
        [XmlAttribute(AttributeName = "ts")]
        [DataMember(Name = "ts", EmitDefaultValue = true)]
        public string Timestamp;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string ttl;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string actn;
        /// <summary>
        /// Rar is read as a single string, not as a structured element with its own members.
        /// </summary>
        [XmlElement(ElementName = "Rar")]
        [DataMember(Name = "rar", EmitDefaultValue = true)]
        public string RequestActionResult;
        [DataMember(EmitDefaultValue = true)]
        [XmlElement(ElementName = "UidData")]
        public UidData uidData;
    }
}
