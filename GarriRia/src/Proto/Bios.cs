/*
 * Protobuf-net message "Bios" holding a repeated list of Bio samples under tag 1; Pid uses it as
 * its bios member.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace GarriRia.Proto
{
    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"Bios")]
    public class Bios : global::ProtoBuf.IExtensible {
        public Bios() {}
  
        /// <summary>
        /// Created here and exposed without a setter, so deserialization adds items to this same
        /// instance in wire order; an empty list writes nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<Bio> _bio = new System.Collections.Generic.List<Bio>();
      [ProtoMemberAttribute(1, Name = @"bio", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public System.Collections.Generic.List<Bio> BioList
      {
        get { return _bio; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
