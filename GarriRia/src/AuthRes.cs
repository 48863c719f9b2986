/*
 * Holds an authentication response whose values, such as ret, txn and ts, map to XML attributes or
 * data contract members under the same short names.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [XmlRoot(ElementName = "AuthRes")]
    [DataContract(Name = "AuthRes", Namespace = "")]
    public class AuthRes
    {
        [XmlAttribute(AttributeName = "ret")]
        [DataMember(Name = "ret")]
        public YesNoType Result;

        /// <summary>
        /// code, err, actn and info stay plain strings, so deserialization passes their content
        /// through without any validation.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string code;
        [DataMember(Name = "txn", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "txn")]
        public string TransactionId;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string err;
        [DataMember(Name = "ts", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "ts")]
        public string Timestamp;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string actn;
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string info;
    }
}
