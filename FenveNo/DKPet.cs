/*
 * Describes a pet through protobuf fields 1 to 12, among them cost as a key-value pair, a skill
 * cooldown, a skill id list and asset paths.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace FenveNo
{
    [ProtoContract]
    public class DKPet : DKObject
    {
        public DKPet()
        {
        }
        [ProtoMember(1)]
        public string showName { get; set; }
        [ProtoMember(2)]
        public string icon { get; set; }
        [ProtoMember(3)]
        public string desc { get; set; }
        [ProtoMember(4)]
        public string assetPath { get; set; }
        /// <summary>
        /// Null when the data lacks this field, since the constructor creates no default object.
        /// </summary>
        [ProtoMember(5)]
        public DKKeyValue<int,float> cost{get;set;}
        [ProtoMember(6)]
        public float skillCD { get; set; }
        [ProtoMember(7)]
        public string skillDesc { get; set; }
        [ProtoMember(8)]
        public string otherEffectDesc { get; set; }
        [ProtoMember(9)]
        public int star { get; set; }
        [ProtoMember(10)]
        public List<int> skillList { get; set; }
        [ProtoMember(11)]
        public string bagAssetPath { get; set; }

        [ProtoMember(12)]
        public int isDefaultTrial { get; set; }

        /// <summary>
        /// isUnlock and isTrial have no ProtoMember, so they read 0 after deserialization until set
        /// in code.
        /// </summary>
        public int isUnlock { get; set; }

        public int isTrial { get; set; }

    }
}
