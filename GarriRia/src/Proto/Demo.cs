/*
 * Protobuf-net message "Demo" grouping the demographic parts of a Pid: a language code, personal
 * information, a postal address and a localized address. Every member is optional. The three
 * nested messages start as null and are left off the wire while null, and lang is omitted while it
 * equals its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GarriRia.Proto
{
    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"Demo")]
    public class Demo : global::ProtoBuf.IExtensible {
        public Demo() {}
  
        /// <summary>
        /// A new Demo, and one read without tag 1, holds LangCode.Assamese. Because that value is
        /// never written, a sender that sets it explicitly cannot be told apart from one that left
        /// it alone.
        /// </summary>
        private LangCode _lang = LangCode.Assamese;
        [DefaultValue(LangCode.Assamese)]
        [ProtoMemberAttribute(1, IsRequired = false, Name = @"lang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LangCode lang
        {
            get { return _lang; }
            set { _lang = value; }
        }
        private PersonalInfo _pi = null;
        [DefaultValue(null)]
        [ProtoMemberAttribute(2, IsRequired = false, Name = @"pi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PersonalInfo Info
        {
            get { return _pi; }
            set { _pi = value; }
        }
        private PostalAddress _pa = null;
        [DefaultValue(null)]
        [ProtoMemberAttribute(3, IsRequired = false, Name = @"pa", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PostalAddress Address
        {
            get { return _pa; }
            set { _pa = value; }
        }
        private LocalizedAddress _pfa = null;
        [DefaultValue(null)]
        [ProtoMemberAttribute(4, IsRequired = false, Name = @"pfa", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LocalizedAddress LocalAddress
        {
            get { return _pfa; }
            set { _pfa = value; }
        }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
