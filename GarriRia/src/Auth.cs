/*
 * Defines the Auth request root, which can be written as XML through XmlSerializer or through the
 * data contract serializers, with both attribute sets naming the same wire strings. Plain
 * identifiers become attributes, while Uses, Tkn, Meta, Skey, Data and Hmac become child elements
 * built from their own classes.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "Auth", Namespace = "")]
    [XmlRoot(ElementName = "Auth")]
    public class Auth
    {
        /// <summary>
        /// EmitDefaultValue = true means a null member is still written, as nil or null, by the
        /// data contract serializers, while XmlSerializer simply omits a null attribute or element.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlAttribute]
        public string uid;

        [XmlAttribute(AttributeName = "tid")]
        [DataMember(Name = "tid", EmitDefaultValue = true)]
        public string TerminalId;
        [DataMember(Name = "ac", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "ac")]
        public string AuthCode;

        [DataMember(Name = "sa", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "sa")]
        public string ServiceAgent;
        [DataMember(Name = "txn", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "txn")]
        public string TransactionId;
        [XmlAttribute(AttributeName = "lk")]
        [DataMember(Name = "lk", EmitDefaultValue = true)]
        public string LinkKey;
        /// <summary>
        /// XmlSerializer writes child elements in declaration order (Uses, Tkn, Meta, Skey, Data,
        /// Hmac), while the data contract serializers, with no Order set, sort members
        /// alphabetically by wire name.
        /// </summary>
        [XmlElement(ElementName = "Uses")]
        [DataMember(EmitDefaultValue = true)]
        public Uses uses;
        [DataMember(Name = "tkn", EmitDefaultValue = true)]
        [XmlElement(ElementName = "Tkn")]
        public Token Token;
        [DataMember(EmitDefaultValue = true)]
        [XmlElement(ElementName = "Meta")]
        public Meta meta;
        [XmlElement(ElementName = "Skey")]
        [DataMember(EmitDefaultValue = true)]
        public Skey skey;
        [DataMember(EmitDefaultValue = true)]
        [XmlElement(ElementName = "Data")]
        public Data data;
        [DataMember(EmitDefaultValue = true)]
        [XmlElement(ElementName = "Hmac")]
        public Hmac hmac;

        /// <summary>
        /// XmlSerializer runs the constructor, so a missing ver stays "1.6"; DataContractSerializer
        /// skips field initializers when deserializing, leaving it null.
        /// </summary>
        [DataMember(Name = "ver", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "ver")]
        public string Version="1.6";
    }
}
