/*
 * Protobuf-net message "Pid" that bundles a version and timestamp string with optional
 * demographics (Demo), a list of biometric samples (Bios) and pin verification (PinVerification).
 * Only the two strings are required. The three nested messages start as null and are omitted while
 * null, so a Pid may carry any mix of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GarriRia.Proto
{
    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"Pid")]
    public class Pid : global::ProtoBuf.IExtensible {
        public Pid() {}
  
        private string _ver;
        /// <summary>
        /// Version and Timestamp are plain strings with no initializer and no format rule in this
        /// class; the caller chooses their text.
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired = true, Name = @"ver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Version
        {
            get { return _ver; }
            set { _ver = value; }
        }
        private string _ts;
        [ProtoMemberAttribute(2, IsRequired = true, Name = @"ts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Timestamp
        {
            get { return _ts; }
            set { _ts = value; }
        }
        private Demo _demo = null;
        [DefaultValue(null)]
        [ProtoMemberAttribute(3, IsRequired = false, Name = @"demo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Demo Demographics
        {
            get { return _demo; }
            set { _demo = value; }
        }
        private Bios _bios = null;
        /// <summary>
        /// A Pid whose bios is a Bios with an empty list still writes tag 4, as a zero-length
        /// message, which a reader can tell apart from bios left null.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMemberAttribute(4, IsRequired = false, Name = @"bios", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Bios bios
        {
            get { return _bios; }
            set { _bios = value; }
        }
        private PinVerification _pv = null;
        [DefaultValue(null)]
        [ProtoMemberAttribute(5, IsRequired = false, Name = @"pv", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PinVerification Verification
        {
            get { return _pv; }
            set { _pv = value; }
        }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
