/*
 * Protobuf-net message "Bio" carrying one biometric sample: its BioType, a Position and the raw
 * content bytes at tags 1 to 3. All three are marked required, so each is written even at its zero
 * value. Bios collects these in a list.
 */
using System;
using global::ProtoBuf;

namespace GarriRia.Proto
{
    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"Bio")]
    public class Bio : global::ProtoBuf.IExtensible
    {
        public Bio() { }

        private BioType _type;

        [ProtoMemberAttribute(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BioType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private Position _posh;

        /// <summary>
        /// The wire name is posh and the tag 2, while the C# property is Position; fields are
        /// matched by tag, so renaming the property leaves the format unchanged.
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired = true, Name = @"posh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Position Position
        {
            get { return _posh; }
            set { _posh = value; }
        }
        private byte[] _content;

        [ProtoMemberAttribute(3, IsRequired = true, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] content
        {
            get { return _content; }
            set { _content = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Holds wire fields that no member here declares, so they are written back out on the next
        /// serialization; the holder is created only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
