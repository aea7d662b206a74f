/*
 * Protobuf record with one serialized string; the public v_Desc field is not serialized.
 */
using ProtoBuf;
namespace FenveNo
{
    [ProtoContract]
    public class DKGameAudioInfo : DKObject
    {
        public string v_Desc;
        public DKGameAudioInfo()
        {
        }
        [ProtoMember(1)]
        public string requestAudios{get;set;}
    }
}
