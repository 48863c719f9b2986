/*
 * Protobuf-net messages for a registration bundle: RegistrationBundle (contract "Rbd") holds a
 * version and timestamp string and a BfdBios, whose list holds BfdBio finger samples, each with a
 * quality value, an attempt count, a FingerPosition and raw content bytes. Every member except the
 * sample list is marked required, so it is written even at 0. The numbered FingerPosition and
 * BioType enums used on the wire are declared here too.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace GarriRia.Proto
{
    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"Rbd")]
    public class RegistrationBundle : global::ProtoBuf.IExtensible {
        public RegistrationBundle() {}
    
        private string _ver;
        [ProtoMemberAttribute(1, IsRequired = true, Name = @"ver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ver
        {
            get { return _ver; }
            set { _ver = value; }
        }
        private string _ts;
        [ProtoMemberAttribute(2, IsRequired = true, Name = @"ts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ts
        {
            get { return _ts; }
            set { _ts = value; }
        }
        /// <summary>
        /// Tag 3 is not declared in RegistrationBundle, so incoming data carrying it lands in the
        /// extension object; _bios has no initializer and is null until assigned.
        /// </summary>
        private BfdBios _bios;
        [ProtoMemberAttribute(4, IsRequired = true, Name = @"bios", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BfdBios BiometricBios
        {
            get { return _bios; }
            set { _bios = value; }
        }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"BfdBios")]
    public class BfdBios : global::ProtoBuf.IExtensible {
        public BfdBios() {}
    
        /// <summary>
        /// Readonly and getter-only: deserialization appends to this instance, so merging into an
        /// existing BfdBios adds to its samples rather than replacing them.
        /// </summary>
        private readonly System.Collections.Generic.List<BfdBio> _bio = new System.Collections.Generic.List<BfdBio>();
      [ProtoMemberAttribute(1, Name = @"bio", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public System.Collections.Generic.List<BfdBio> BfdBioList
      {
        get { return _bio; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"BfdBio")]
    public class BfdBio : global::ProtoBuf.IExtensible {
        public BfdBio() {}
    
        /// <summary>
        /// nfiq and na are plain int32 varints; this class enforces no range on either, and a value
        /// of 0 is still written because both are required.
        /// </summary>
        private int _nfiq;
        [ProtoMemberAttribute(1, IsRequired = true, Name = @"nfiq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NfiqQuality
        {
            get { return _nfiq; }
            set { _nfiq = value; }
        }
        private int _na;
        [ProtoMemberAttribute(2, IsRequired = true, Name = @"na", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NumberOfAttempts
        {
            get { return _na; }
            set { _na = value; }
        }
        /// <summary>
        /// FingerPosition has no member at 0, so a new BfdBio holds an unnamed value here until
        /// FingerPos is set.
        /// </summary>
        private FingerPosition _pos;
        [ProtoMemberAttribute(3, IsRequired = true, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FingerPosition FingerPos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private byte[] _content;
        /// <summary>
        /// Raw sample bytes, written as a length-delimited field at tag 4.
        /// </summary>
        [ProtoMemberAttribute(4, IsRequired = true, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] content
        {
            get { return _content; }
            set { _content = value; }
        }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace GarriRia.Proto
{
    /// <summary>
    /// Numbered 1 to 11. GarriRia.BiometricPosition puts two iris members first, so each shared
    /// name there is one higher: its LEFT_INDEX is 2, and a numeric cast of that gives
    /// FingerPosition.LEFT_LITTLE.
    /// </summary>
    [ProtoContractAttribute(Name = @"FingerPosition")]
    public enum FingerPosition
    {
        [ProtoEnumAttribute(Name = @"LEFT_INDEX", Value = 1)]
        LEFT_INDEX = 1,
        [ProtoEnumAttribute(Name = @"LEFT_LITTLE", Value = 2)]
        LEFT_LITTLE = 2,
        [ProtoEnumAttribute(Name = @"LEFT_MIDDLE", Value = 3)]
        LEFT_MIDDLE = 3,
        [ProtoEnumAttribute(Name = @"LEFT_RING", Value = 4)]
        LEFT_RING = 4,
        [ProtoEnumAttribute(Name = @"LEFT_THUMB", Value = 5)]
        LEFT_THUMB = 5,
        [ProtoEnumAttribute(Name = @"RIGHT_INDEX", Value = 6)]
        RIGHT_INDEX = 6,
        [ProtoEnumAttribute(Name = @"RIGHT_LITTLE", Value = 7)]
        RIGHT_LITTLE = 7,
        [ProtoEnumAttribute(Name = @"RIGHT_MIDDLE", Value = 8)]
        RIGHT_MIDDLE = 8,
        [ProtoEnumAttribute(Name = @"RIGHT_RING", Value = 9)]
        RIGHT_RING = 9,
        [ProtoEnumAttribute(Name = @"RIGHT_THUMB", Value = 10)]
        RIGHT_THUMB = 10,
        [ProtoEnumAttribute(Name = @"UNKNOWN", Value = 11)]
        UNKNOWN = 11,
    }
}

namespace GarriRia.Proto
{
    /// <summary>
    /// Same members in the same order as GarriRia.BiometricType, so both map FMR=0, FIR=1 and
    /// IIR=2.
    /// </summary>
    [ProtoContractAttribute(Name = @"BioType")]
    public enum BioType
    {
        [ProtoEnumAttribute(Name = @"FMR", Value = 0)]
        FMR = 0,
        [ProtoEnumAttribute(Name = @"FIR", Value = 1)]
        FIR = 1,
        [ProtoEnumAttribute(Name = @"IIR", Value = 2)]
        IIR = 2
    }
}
