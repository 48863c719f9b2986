/*
 * Protobuf-net message "Pa", used as Demo.Address, laying out an address as an Ms value at tag 1
 * followed by eleven optional strings at tags 2 to 12: CareOf, house, street, Landmark, Locality,
 * VillageTownCity, subdist, District, state, PostalCode and PostOffice. Every member starts at its
 * default, Ms.E or "", and is left off the wire while it holds it, so a reader gets "" for any
 * part that was not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GarriRia.Proto
{
    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"Pa")]
    public class PostalAddress : global::ProtoBuf.IExtensible {
        public PostalAddress() {}
  
        private Ms _ms = Ms.E;
        /// <summary>
        /// Optional with Ms.E as both start value and skipped value, as in PersonalInfo and
        /// LocalizedAddress.
        /// </summary>
        [DefaultValue(Ms.E)]
        [ProtoMemberAttribute(1, IsRequired = false, Name = @"ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Ms ms
        {
            get { return _ms; }
            set { _ms = value; }
        }
        private string _co = "";
        /// <summary>
        /// Wire identity is the tag, here 2 under the name co; the C# name CareOf can be renamed
        /// freely, but changing the number breaks exchange with data already written.
        /// </summary>
        [DefaultValue("")]
        [ProtoMemberAttribute(2, IsRequired = false, Name = @"co", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CareOf
        {
            get { return _co; }
            set { _co = value; }
        }
        private string _house = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(3, IsRequired = false, Name = @"house", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string house
        {
            get { return _house; }
            set { _house = value; }
        }
        private string _street = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(4, IsRequired = false, Name = @"street", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string street
        {
            get { return _street; }
            set { _street = value; }
        }
        private string _lm = "";
        /// <summary>
        /// Each part is independent; the class does not check, for example, that PostalCode is
        /// numeric or that District agrees with state.
        /// </summary>
        [DefaultValue("")]
        [ProtoMemberAttribute(5, IsRequired = false, Name = @"lm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Landmark
        {
            get { return _lm; }
            set { _lm = value; }
        }
        private string _loc = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(6, IsRequired = false, Name = @"loc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Locality
        {
            get { return _loc; }
            set { _loc = value; }
        }
        private string _vtc = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(7, IsRequired = false, Name = @"vtc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string VillageTownCity
        {
            get { return _vtc; }
            set { _vtc = value; }
        }
        private string _subdist = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(8, IsRequired = false, Name = @"subdist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string subdist
        {
            get { return _subdist; }
            set { _subdist = value; }
        }
        private string _dist = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(9, IsRequired = false, Name = @"dist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string District
        {
            get { return _dist; }
            set { _dist = value; }
        }
        private string _state = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(10, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string state
        {
            get { return _state; }
            set { _state = value; }
        }
        private string _pc = "";
        /// <summary>
        /// A string keeps leading zeros in a code; switching to an int would drop them and change
        /// the wire type from length-delimited to varint.
        /// </summary>
        [DefaultValue("")]
        [ProtoMemberAttribute(11, IsRequired = false, Name = @"pc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PostalCode
        {
            get { return _pc; }
            set { _pc = value; }
        }
        private string _po = "";
        /// <summary>
        /// PostOffice at tag 12 is the highest tag; a new part needs an unused number, 13 or above.
        /// </summary>
        [DefaultValue("")]
        [ProtoMemberAttribute(12, IsRequired = false, Name = @"po", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PostOffice
        {
            get { return _po; }
            set { _po = value; }
        }

      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Keeps tags this class does not declare, so readers built from it carry them through
      /// instead of dropping them.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
