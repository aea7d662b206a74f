/*
 * Describes a skill as protobuf fields 1 to 7: name, icon, star, two float values cd and life, a
 * type and a description, all of them serialized.
 */
using ProtoBuf;
using FenveNo;

namespace FenveNo
{
    [ProtoContract]
    public class DKSkill : DKObject
    {
        public DKSkill()
        {
        }
        [ProtoMember(1)]
        public string showName{get;set;}
        [ProtoMember(2)]
        public string icon{get;set;}
        [ProtoMember(3)]
        public int star{get;set;}
        [ProtoMember(4)]
        public float cd{get;set;}
        [ProtoMember(5)]
        public float life{get;set;}
        [ProtoMember(6)]
        public int type{get;set;}
        [ProtoMember(7)]
        public string desc{get;set;}
    }
}
