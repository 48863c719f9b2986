/*
 * Protobuf-net enum of languages; each ProtoEnum Value equals the C# value and is the number
 * serialized on the wire.
 */
using ProtoBuf;

namespace GarriRia.Proto
{
    /// <summary>
    /// No member is 0, so default(LangCode) names no language.
    /// </summary>
    [ProtoContract(Name = @"LangCode")]
  public enum LangCode
  {
            
    [ProtoEnum(Name = @"Assamese", Value = 1)]
    Assamese = 1,
            
    [ProtoEnum(Name = @"Bengali", Value = 2)]
    Bengali = 2,
            
    /// <summary>
    /// Numbers 3–4, 8–10, 14 and 17–19 have no member, and renumbering any member would misread
    /// already-encoded messages.
    /// </summary>
    [ProtoEnum(Name = @"Gujarati", Value = 5)]
    Gujarati = 5,
            
    [ProtoEnum(Name = @"Hindi", Value = 6)]
    Hindi = 6,
            
    [ProtoEnum(Name = @"Kannada", Value = 7)]
    Kannada = 7,
            
    [ProtoEnum(Name = @"Malayalam", Value = 11)]
    Malayalam = 11,
            
    [ProtoEnum(Name = @"Manipuri", Value = 12)]
    Manipuri = 12,
            
    [ProtoEnum(Name = @"Marathi", Value = 13)]
    Marathi = 13,
            
    [ProtoEnum(Name = @"Oriya", Value = 15)]
    Oriya = 15,
            
    [ProtoEnum(Name = @"Punjabi", Value = 16)]
    Punjabi = 16,
            
    [ProtoEnum(Name = @"Tamil", Value = 20)]
    Tamil = 20,
            
    [ProtoEnum(Name = @"Telugu", Value = 21)]
    Telugu = 21,
            
    [ProtoEnum(Name = @"Urdu", Value = 22)]
    Urdu = 22
  }
    
}
