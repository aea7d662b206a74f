using ProtoBuf;

namespace FenveNo
{
	/// <summary>
	/// 消耗品类型
	/// </summary>
	[ProtoContract]
	public class DKUseItem:DKObject
	{
		/// <summary>
		/// Needed by protobuf-net to create instances while deserializing.
		/// </summary>
		public DKUseItem ()
		{
		}

		[ProtoMember (1)]
		public string name {
			get;
			set;
		}



		[ProtoMember (2)]
		public int initCount {
			get;
			set;
		}

		[ProtoMember (3)]
		public string icon {
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the local count.用于存储本地数据
		/// </summary>
		/// <value>The local count.</value>
		public int localCount {
			get;
			set;
		}
	}
}
