/*
 * Protobuf-net enum of three members with wire values 1 to 3; none is 0, so its default is
 * unnamed.
 */
using ProtoBuf;

namespace GarriRia.Proto
{
    [global::ProtoBuf.ProtoContract(Name=@"Ms")]
  public enum Ms
  {
            
    [global::ProtoBuf.ProtoEnum(Name=@"E", Value=1)]
    E = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"P", Value=2)]
    P = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"F", Value=3)]
    F = 3
  }
}
