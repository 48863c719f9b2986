/*
 * Protobuf-net message "Dob" holding a birth date as three integers, referenced from
 * PersonalInfo.BirthDate; only the year is required.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GarriRia.Proto
{
    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"Dob")]
    public class Dob : global::ProtoBuf.IExtensible {
        public Dob() {}
  
        private int _year;
        /// <summary>
        /// Required, so it is written even when 0. TwosComplement is the plain varint form, in
        /// which a year such as 1990 takes two bytes.
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired = true, Name = @"year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int year
        {
            get { return _year; }
            set { _year = value; }
        }
        private int _month;
        /// <summary>
        /// Month and day are omitted at 0 and read back as 0, so a date with only a year set round
        /// trips as the year alone.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMemberAttribute(2, IsRequired = false, Name = @"month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int month
        {
            get { return _month; }
            set { _month = value; }
        }
        private int _day;
        [DefaultValue(0)]
        [ProtoMemberAttribute(3, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
