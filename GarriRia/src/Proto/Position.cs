/*
 * Protobuf-net enum naming two iris positions, ten finger positions and UNKNOWN, each serialized
 * by its wire Value from 1 to 13.
 */
using ProtoBuf;

namespace GarriRia.Proto
{
    [global::ProtoBuf.ProtoContract(Name=@"Position")]
  public enum Position
  {
            
    [global::ProtoBuf.ProtoEnum(Name=@"LEFT_IRIS", Value=1)]
    LEFT_IRIS = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_IRIS", Value=2)]
    RIGHT_IRIS = 2,
            
    /// <summary>
    /// Each hand's fingers run in alphabetical name order from index to thumb, left hand 3–7 and
    /// right hand 8–12.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LEFT_INDEX", Value=3)]
    LEFT_INDEX = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LEFT_LITTLE", Value=4)]
    LEFT_LITTLE = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LEFT_MIDDLE", Value=5)]
    LEFT_MIDDLE = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LEFT_RING", Value=6)]
    LEFT_RING = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LEFT_THUMB", Value=7)]
    LEFT_THUMB = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_INDEX", Value=8)]
    RIGHT_INDEX = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_LITTLE", Value=9)]
    RIGHT_LITTLE = 9,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_MIDDLE", Value=10)]
    RIGHT_MIDDLE = 10,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_RING", Value=11)]
    RIGHT_RING = 11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RIGHT_THUMB", Value=12)]
    RIGHT_THUMB = 12,
            
    /// <summary>
    /// UNKNOWN is 13 rather than 0, so an unset field holding the default 0 is not UNKNOWN and
    /// matches no member at all.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=13)]
    UNKNOWN = 13
  }
    
}
