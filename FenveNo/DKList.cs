/*
 * Wraps a list of DKObject so that mixed subtypes serialize as one protobuf message.
 */
using System.Collections.Generic;
using ProtoBuf;
using FenveNo;

namespace FenveNo
{
    [ProtoContract]
    public class DKList
    {
        public DKList()
        {
        }

        [ProtoMember(1)]
        public List<DKObject> dkObjectList { get; set; }
    }
}
