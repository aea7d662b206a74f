/*
 * Holds an id with a serialized list of ints and formats them as colored rich text for display.
 */
using System.Text;
using System.Collections.Generic;
using ProtoBuf;
namespace FenveNo
{
	[ProtoContract]
	public class DKPerson:DKObject
	{
		public DKPerson()
		{
		}
		[ProtoMember(1)]
		public List<int> data{ get; set; }

        public string getDataStr()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<color='yellow'>id=" + id + "</color> \n");
            // A null data list yields only the id line; id 5 with data [8] yields two lines.
            for (int i = 0; data != null && i < data.Count; i++)
            {
                sb.Append("<color='yellow'>list[" + i + "] = " + data[i] + "</color> \n");
            }
            return sb.ToString();
        }
	}
}
