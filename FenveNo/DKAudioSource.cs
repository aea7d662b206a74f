/*
 * Holds an audio entry that is filled either from a three-string row or from protobuf data. In
 * protobuf data, path is its only serialized field.
 */
using System;
using ProtoBuf;
namespace FenveNo
{
    [ProtoContract]
    public class DKAudioSource : DKObject
    {
        private string desc;

        /// <summary>
        /// Needs at least three entries, in the order GetXMLNodeNames lists them. An unparsable id
        /// becomes -1 in the base constructor.
        /// </summary>
        public DKAudioSource(String[] values) : base(values[0]) 
        {
            this.path = values[1];
            this.v_Desc = values[2];

        }

        public DKAudioSource()
        {
        }
        [ProtoMember(1)]
        public string path{get;set;}

        public string v_Desc{set { desc = value; }}

        public static String[] GetXMLNodeNames()
        {
            return new String[3]
            {
            "id",
            "path",
            "v_desc",
            };
        }
    }
}
