/*
 * Models a Meta element made of the string code attributes udc, fdc, idc, pip and lov plus a typed
 * lot attribute. The Group default for lot comes from a field initializer, which
 * DataContractSerializer skips when deserializing, so a missing lot there reads as its type's
 * default value.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [DataContract(Name = "Meta", Namespace = "")]
    [XmlRoot(ElementName = "Meta")]
    public class Meta
    {
        /// <summary>
        /// The string codes stay null until set; XmlSerializer then omits them, while the data
        /// contract serializers write them as null.
        /// </summary>
        [DataMember(Name = "udc", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "udc")]
        public string UniqueDeviceCode;
        [XmlAttribute(AttributeName = "fdc")]
        [DataMember(Name = "fdc", EmitDefaultValue = true)]
        public string FingerDeviceCode;
        [DataMember(Name = "idc", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "idc")]
        public string IrisDeviceCode;
        [DataMember(Name = "pip", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "pip")]
        public string PidPipeline;
        [DataMember(Name = "lov", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "lov")]
        public string LovValue;
        /// <summary>
        /// Defaults to Group, so the lot attribute is always written even when the caller never sets
        /// it.
        /// </summary>
        [XmlAttribute(AttributeName = "lot")]
        [DataMember(Name = "lot", EmitDefaultValue = true)]
        public LotType LotType = LotType.Group;
    }
}
