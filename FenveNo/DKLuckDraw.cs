/*
 * Describes a draw entry, filled from a seven-string row or from protobuf data. Five public fields
 * are serialized; v_DrawDesc is not.
 */
using System;
using ProtoBuf;
using FenveNo;

namespace FenveNo
{
    [ProtoContract]
    public class DKLuckDraw : DKObject
    {
        [ProtoMember(1)]
        public string SpeciallyUseFor;

        [ProtoMember(2)]
        public string DrawName;

        [ProtoMember(3)]
        public string DrawString;

        [ProtoMember(4)]
        public int weight;

        public string v_DrawDesc;

        [ProtoMember(5)]
        public string type;

        public DKLuckDraw()
        {
        }

        /// <summary>
        /// Expects at least seven entries in GetXMLNodeNames order. A non-integer weight makes
        /// int.Parse throw, unlike id, which falls back to -1.
        /// </summary>
        public DKLuckDraw(String[] values) : base(values[0]) 
        {
            this.SpeciallyUseFor = values[1];
            this.DrawName = values[2];
            this.DrawString = values[3];
            this.weight = int.Parse(values[4]);
            this.v_DrawDesc = values[5];
            this.type = values[6];

        }

        /// <summary>
        /// Column names, listed in the same order in which the array constructor reads values.
        /// </summary>
        public static String[] GetXMLNodeNames()
        {
            return new String[7]
            {
            "id",
            "SpeciallyUseFor",
            "DrawName",
            "DrawString",
            "weight",
            "v_DrawDesc",
            "Type",
            };
        }
    }
}
