/*
 * Holds one store entry as a protobuf-net contract, adding a price pair, icon, description and
 * goods list to what DKObject carries.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace FenveNo
{
    /// <summary>
    /// 游戏商店
    /// </summary>
    [ProtoContract]
    public class DKStore : DKObject
    {
        private DKKeyValue<int, int> price_;
        private string icon_;
        private string desc_;
        /// <summary>
        /// Nothing here creates this list, so it stays null until assigned.
        /// </summary>
        private List<DKKeyValue<int, int>> goods_;
        /// <summary>
        /// Tags 1 to 4 identify these members in serialized data, so renumbering them breaks
        /// reading stored data.
        /// </summary>
        [ProtoMember(1)]
        public DKKeyValue<int, int> price
        {
            get { return price_; }
            set { price_ = value; }
        }
        [ProtoMember(2)]
        public string icon
        {
            get { return icon_; }
            set { icon_ = value; }
        }
        [ProtoMember(3)]
        public string desc
        {
            get { return desc_; }
            set { desc_ = value; }
        }
        [ProtoMember(4)]
        public List<DKKeyValue<int, int>> goods
        {
            get { return goods_; }
            set { goods_ = value; }
        }
    }
}
