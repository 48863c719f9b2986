/*
 * Protobuf-net message "Pv", used as Pid.Verification, carrying a one-time password and a pin as
 * two optional strings.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GarriRia.Proto
{
    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"Pv")]
    public class PinVerification : global::ProtoBuf.IExtensible {
        public PinVerification() {}

        private string _otp = "";
        /// <summary>
        /// Both fields start as "" and are skipped on write while empty, so a message with only one
        /// of them set writes just that tag.
        /// </summary>
        [DefaultValue("")]
        [ProtoMemberAttribute(1, IsRequired = false, Name = @"otp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OneTimePassword
        {
            get { return _otp; }
            set { _otp = value; }
        }
        private string _pin = "";
        /// <summary>
        /// Held as a string, so leading zeros in a numeric pin are kept.
        /// </summary>
        [DefaultValue("")]
        [ProtoMemberAttribute(2, IsRequired = false, Name = @"pin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Pin
        {
            get { return _pin; }
            set { _pin = value; }
        }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
