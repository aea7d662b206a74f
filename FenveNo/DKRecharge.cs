/*
 * Describes a recharge entry with price, type, goods as int key-value pairs and text fields,
 * serialized as members 1 to 7.
 */
using System.Collections.Generic;
using ProtoBuf;
using FenveNo;

namespace FenveNo
{
    [ProtoContract]
    public class DKRecharge : DKObject
    {
        public DKRecharge()
        {
        }
        [ProtoMember(1)]
        public float price { get; set; }
        [ProtoMember(2)]
        public int type{get;set;}
        [ProtoMember(3)]
        public string icon{get;set;}
        [ProtoMember(4)]
        public string desc{get;set;}
        /// <summary>
        /// Null when the data holds no goods, since the constructor creates no list.
        /// </summary>
        [ProtoMember(5)]
        public List<DKKeyValue<int,int>> goods{get;set;}
        [ProtoMember(6)]
        public string SMSId{ get; set; }
        /// <summary>
        /// 折扣描述
        /// </summary>
        [ProtoMember(7)]
        public string discountStr { get; set; }

        /// <summary>
        /// deltaGoods and the five Expandstring properties carry no ProtoMember, so they stay null
        /// after deserialization.
        /// </summary>
        public List<DKKeyValue<int, int>> deltaGoods { get; set; }

        public string Expandstring1 { get; set; }

        public string Expandstring2 { get; set; }

        public string Expandstring3 { get; set; }

        public string Expandstring4 { get; set; }

        public string Expandstring5 { get; set; }
    }
}
