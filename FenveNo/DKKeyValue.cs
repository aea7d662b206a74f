/*
 * Generic pair serialized as protobuf fields 1 and 2; both type arguments are constrained to value
 * types.
 */
using ProtoBuf;
using System;
namespace FenveNo
{
    /// <summary>
    /// 键值对类型
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class DKKeyValue<T, F>
        where T : struct
        where F : struct
    {
        [ProtoMember(1)]
        public T key { get; set; }

        [ProtoMember(2)]
        public F value { get; set; }
    }
}
