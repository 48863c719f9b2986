/*
 * Protobuf-net message "Pi", used as Demo.Info, holding a name and lname, each followed by an
 * integer match value, plus an Ms value, gender, a birth date with its precision, age, email and
 * phone. It declares its own numbered Gender and Dobt enums, which start at 1 and so differ
 * numerically from GarriRia.Gender and GarriRia.DobType. Every member is optional and is skipped
 * on write while it equals its declared default; BirthDate is skipped while null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GarriRia.Proto
{
    [SerializableAttribute()]
    [ProtoContractAttribute(Name = @"Pi")]
    public class PersonalInfo : global::ProtoBuf.IExtensible {
        public PersonalInfo() {}
        /// <summary>
        /// No member is 0, so default(PersonalInfo.Gender) is an unnamed value; the field below
        /// starts at F so that a new instance holds a named one.
        /// </summary>
        [ProtoContractAttribute(Name = @"Gender")]
        public enum Gender
        {
        
            [ProtoEnumAttribute(Name = @"F", Value = 1)]
            F = 1,
            [ProtoEnumAttribute(Name = @"M", Value = 2)]
            M = 2,
            [ProtoEnumAttribute(Name = @"T", Value = 3)]
            T = 3
        }
        /// <summary>
        /// Numbered 1 to 3 while GarriRia.DobType runs 0 to 2, so a numeric cast shifts by one:
        /// Dobt.D (2) cast to DobType gives Approximate.
        /// </summary>
        [ProtoContractAttribute(Name = @"Dobt")]
        public enum Dobt
        {
        
            [ProtoEnumAttribute(Name = @"V", Value = 1)]
            V = 1,
            [ProtoEnumAttribute(Name = @"D", Value = 2)]
            D = 2,
            [ProtoEnumAttribute(Name = @"A", Value = 3)]
            A = 3
        }

  
        /// <summary>
        /// Reading a message without tag 1 leaves this at Ms.E, the same value a new instance
        /// starts with.
        /// </summary>
        private Ms _ms = Ms.E;
        [DefaultValue(Ms.E)]
        [ProtoMemberAttribute(1, IsRequired = false, Name = @"ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Ms MatchStrategy
        {
            get { return _ms; }
            set { _ms = value; }
        }
        /// <summary>
        /// name and lname sit at tags 2 and 4, each followed by a match value at the next tag (mv
        /// 3, lmv 5), the same layout LocalizedAddress uses for its two texts.
        /// </summary>
        private string _name = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Ints default to 0 and are omitted at 0, so on the wire an Age or MatchValue of 0
        /// cannot be told apart from one that was never set.
        /// </summary>
        private int _mv = default(int);
        [DefaultValue(default(int))]
        [ProtoMemberAttribute(3, IsRequired = false, Name = @"mv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MatchValue
        {
            get { return _mv; }
            set { _mv = value; }
        }
        private string _lname = "";
        [DefaultValue("")]
        [ProtoMemberAttribute(4, IsRequired = false, Name = @"lname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string lname
        {
            get { return _lname; }
            set { _lname = value; }
        }
        private int _lmv = default(int);
        [DefaultValue(default(int))]
        [ProtoMemberAttribute(5, IsRequired = false, Name = @"lmv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LocalMatchValue
        {
            get { return _lmv; }
            set { _lmv = value; }
        }
        /// <summary>
        /// This nested Gender has F=1, M=2 and T=3, while GarriRia.Gender has M=0, F=1 and T=2. A
        /// numeric cast between the two changes the value, for example nested F (1) becomes
        /// GarriRia.Gender.F... only by coincidence, while nested M (2) becomes T.
        /// </summary>
        private PersonalInfo.Gender _gender = PersonalInfo.Gender.F;
        /// <summary>
        /// Because F is the default, a gender of F is never written and a reader that finds no tag
        /// 6 gets F; M and T go on the wire as 2 and 3.
        /// </summary>
        [DefaultValue(PersonalInfo.Gender.F)]
        [ProtoMemberAttribute(6, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PersonalInfo.Gender gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        private Dob _dob = null;
        /// <summary>
        /// Starts null and is left off while null; once present, its Dob always carries a year
        /// because that field is required.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMemberAttribute(7, IsRequired = false, Name = @"dob", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Dob BirthDate
        {
            get { return _dob; }
            set { _dob = value; }
        }
        private PersonalInfo.Dobt _dobt = PersonalInfo.Dobt.V;
        /// <summary>
        /// V (1) is both start value and skipped value, so a reader sees V unless D or A was sent.
        /// The precision is tag 8, separate from the Dob at tag 7, and nothing here keeps the two
        /// consistent.
        /// </summary>
        [DefaultValue(PersonalInfo.Dobt.V)]
        [ProtoMemberAttribute(8, IsRequired = false, Name = @"dobt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PersonalInfo.Dobt BirthDatePrecision
        {
            get { return _dobt; }
            set { _dobt = value; }
        }
        private int _age = default(int);
        /// <summary>
        /// Age is its own tag 9; nothing in this class derives it from BirthDate or the reverse.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMemberAttribute(9, IsRequired = false, Name = @"age", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Age
        {
            get { return _age; }
            set { _age = value; }
        }
        private string _email = "";
        /// <summary>
        /// Free text with no format check in this class; an empty value is not written.
        /// </summary>
        [DefaultValue("")]
        [ProtoMemberAttribute(10, IsRequired = false, Name = @"email", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
        private string _phone = "";
        /// <summary>
        /// Held as a string, so any leading zeros or signs in the number are kept as given; an
        /// empty value is not written.
        /// </summary>
        [DefaultValue("")]
        [ProtoMemberAttribute(11, IsRequired = false, Name = @"phone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
