/*
 * Models a Resp envelope: status, ko, code, txn, ts and err as attributes, plus a kycRes payload
 * held as raw bytes.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [XmlRoot(ElementName = "Resp")]
    [DataContract(Name = "Resp", Namespace = "")]
    public class Resp
    {
        /// <summary>
        /// XmlSerializer and DataContractSerializer write a byte array as base64 text, so the
        /// payload travels encoded and must be decoded before any further parsing.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlElement(ElementName = "kycRes")]
        public byte[] kycRes;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string status;
        [XmlAttribute(AttributeName = "ko")]
        [DataMember(Name = "ko", EmitDefaultValue = true)]
        public string KeyOpen;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string code;
        [XmlAttribute(AttributeName = "txn")]
        [DataMember(Name = "txn", EmitDefaultValue = true)]
        public string TransactionId;
        [DataMember(Name = "ts", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "ts")]
        public string Timestamp;
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        public string err;
        /// <summary>
        /// Being private, ret is ignored by XmlSerializer; only the data contract serializers read
        /// and write it, and nothing in this class exposes its value.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true)]
        private string ret;
    }
}
