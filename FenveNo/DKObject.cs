/*
 * Base for all records: carries the serialized id and an unserialized isShow value, and registers
 * each subclass with a protobuf-net include tag.
 */
using ProtoBuf;
using System;
namespace FenveNo
{
    /// <summary>
    /// Each include tag marks which subtype a stored message holds, so tags must stay unique and
    /// unchanged for existing data to load.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(15, typeof(DKClothes))]
    [ProtoInclude(20, typeof(DKUpgradeGameSkill))]
    [ProtoInclude(21, typeof(DKAudioSource))]
    [ProtoInclude(22, typeof(DKGameAudioInfo))]
    [ProtoInclude(12, typeof(DKUseItem))]
    [ProtoInclude(10, typeof(DKPerson))]
    [ProtoInclude(23, typeof(DKSkill))]
    [ProtoInclude(11, typeof(DKRecharge))]
    [ProtoInclude(16, typeof(DKPet))]
    [ProtoInclude(17, typeof(DKSignIn))]
    [ProtoInclude(14, typeof(DKHero))]
    [ProtoInclude(13, typeof(DKStore))]
    [ProtoInclude(19, typeof(DKLuckDraw))]
    [ProtoInclude(18, typeof(DKTaskBase))]
    public class DKObject
    {
        public DKObject()
        {
        }

        public DKObject(string idString)
        {
            // Any parse failure, such as "abc", null or an out-of-range number, gives id -1, while
            // "12" gives 12.
            try
            {
                id = int.Parse(idString);
            }
            catch(Exception)
            {
                id = -1;
            }
        }

        [ProtoMember(1)]
        public int id { get; set; }

        /// <summary>
        /// 用 or 操作，1 表示仅进入商店界面，2 表示仅非进入商店界面，3 表示永远也不出现
        /// </summary>
        public int isShow { get; set; }

    }
}
