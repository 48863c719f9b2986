/*
 * Protobuf-net message with contract name "Pfa", used as Demo.LocalAddress, holding an Ms value
 * and two address texts, Address and LocalAddress, each followed on the wire by its own integer
 * match value. All five members are optional and are left off the wire while they hold their
 * defaults: Ms.E, empty strings and 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GarriRia.Proto
{
    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"Pfa")]
    public class LocalizedAddress : global::ProtoBuf.IExtensible {
        public LocalizedAddress() {}
  
        /// <summary>
        /// Ms.E is both the start value and the value skipped when writing, so a reader sees Ms.E
        /// whether or not it was sent.
        /// </summary>
        private Ms _ms = Ms.E;
        [DefaultValue(Ms.E)]
        [ProtoMemberAttribute(1, IsRequired = false, Name = @"ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Ms ms
        {
            get { return _ms; }
            set { _ms = value; }
        }
        /// <summary>
        /// Strings start as "" rather than null, so a message read without av or lav still returns
        /// a non-null string from Address and LocalAddress.
        /// </summary>
        private string _av = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(2, IsRequired = false, Name = @"av", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Address
        {
            get { return _av; }
            set { _av = value; }
        }
        /// <summary>
        /// Tags interleave as av 2, mv 3, lav 4, lmv 5; keep those numbers when reordering the
        /// properties.
        /// </summary>
        private int _mv;
        [DefaultValue(0)]
        [ProtoMemberAttribute(3, IsRequired = false, Name = @"mv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MatchValue
        {
            get { return _mv; }
            set { _mv = value; }
        }
        private string _lav = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(4, IsRequired = false, Name = @"lav", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string LocalAddress
        {
            get { return _lav; }
            set { _lav = value; }
        }
        private int _lmv;
        [DefaultValue(0)]
        [ProtoMemberAttribute(5, IsRequired = false, Name = @"lmv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LocalMatchValue
        {
            get { return _lmv; }
            set { _lmv = value; }
        }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
