/*
 * Describes a clothes item as protobuf fields 1 to 9 on top of the inherited id, plus two ints
 * that are not serialized.
 */
using ProtoBuf;
namespace FenveNo
{
    [ProtoContract]
    public class DKClothes : DKObject
    {
        public DKClothes()
        {
        }
        [ProtoMember(1)]
        public string showName{get;set;}
        [ProtoMember(2)]
        public string icon{get;set;}
        [ProtoMember(3)]
        public string desc{get;set;}
        [ProtoMember(4)]
        public string assetPath{get;set;}
        [ProtoMember(5)]
        public DKKeyValue<int,float> cost{get;set;}
        [ProtoMember(6)]
        public int ownerId{get;set;}
        [ProtoMember(7)]
        public int hp{get;set;}
        [ProtoMember(8)]
        public int star{get;set;}
        [ProtoMember(9)]
        public int isDefaultTrial{get;set;}

        /// <summary>
        /// isUnlock and isTrial carry no ProtoMember, so deserialization leaves them at 0 until
        /// code sets them.
        /// </summary>
        public int isUnlock { get; set; }

        public int isTrial { get; set; }


    }
}
