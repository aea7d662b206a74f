/*
 * Describes a hero with protobuf fields 1 to 13, including id lists for skills, clothes and
 * several audio groups. It also answers whether a given skill id is in its skill list.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
namespace FenveNo
{
    [ProtoContract]
    public class DKHero : DKObject
    {
        public DKHero()
        {
        }
        [ProtoMember(1)]
        public string showName { get; set; }
        [ProtoMember(2)]
        public string icon { get; set; }
        [ProtoMember(3)]
        public string desc { get; set; }
        [ProtoMember(4)]
        public List<int> skillList { get; set; }
        [ProtoMember(5)]
        public int defaultClothesId { get; set; }

        [ProtoMember(6)]
        public List<int> clothesList { get; set; }

        [ProtoMember(7)]
        public int star { get; set; }

        [ProtoMember(8)]
        public List<int> showAudio{ get; set; }


        [ProtoMember(9)]
        public List<int> hurtAudio { get; set; }


        [ProtoMember(10)]
        public List<int> startGameAudio { get; set; }


        [ProtoMember(11)]
        public List<int> hiAudio { get; set; }

        [ProtoMember(12)]
        public List<int> jumpAudio { get; set; }

        [ProtoMember(13)]
        public int showOrder { get; set; }

        /// <summary>
        /// Not a ProtoMember, so it is 0 after deserialization.
        /// </summary>
        public int nowClothesId { get; set; }

        /// <summary>
        /// 判定英雄有没有某个技能
        /// </summary>
        /// <param name="skillId"></param>
        public bool hasSkill(int skillId)
        {
            // A null or empty list returns false instead of throwing.
            if (skillList == null || skillList.Count <= 0)
                return false;

            // Linear scan that returns on the first match; e.g. with skillList [3, 7], skillId 7
            // returns true at i = 1 and skillId 5 ends with false.
            for (int i = 0; i < skillList.Count; i++)
            {
                if (skillList[i] == skillId)
                    return true;
            }
            return false;
        }
    }
}
