/*
 * Holds one row of an upgrade table for a level item, built either from a table row's strings or
 * by protobuf from members 1 to 4.
 */
using ProtoBuf;

namespace FenveNo
{
	/// <summary>
	/// 小关卡物品升级的数据，升级这张表的最后一级后，进入下一个更好装备的使用
	/// 
	/// </summary>
	[ProtoContract]
	public class DKUpgradeGameSkill:DKObject
	{
		[ProtoMember (1)]
		public int MaxLevel {
			get;
			set;
		}

		[ProtoMember (2)]
		public string PlusValues {
			get;
			set;
		}
		[ProtoMember (3)]
		public string Prices {
			get;
			set;
		}

		[ProtoMember (4)]
		public int IsUnlocked {
			get;
			set;
		}

		/// <summary>
		/// Currentlevel and Currentplus have no ProtoMember, so they are not serialized and start
		/// at 1 and "5".
		/// </summary>
		public int Currentlevel=1;

		public string Currentplus="5";
		public DKUpgradeGameSkill ()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DKUpgradeGameSkill"/> class.
		/// </summary>
		/// <param name="values">读取表格的字符串.</param>
		public DKUpgradeGameSkill (string[] values):base (values[0])
		{
			// values needs at least five entries in GetXMLNodeNames order; int.Parse throws on a
			// non-numeric MaxLevel or IsUnlocked.
			MaxLevel = int.Parse (values [1]);
			PlusValues = values [2];
			Prices = values [3];
			IsUnlocked = int.Parse(values [4]);
		}

		/// <summary>
		/// Index i here names values[i] in the string-array constructor.
		/// </summary>
		public static string[] GetXMLNodeNames ()
		{
			return new string[] {
				"id",
				"MaxLevel",
				"PlusValues",
				"Prices",
				"IsUnlocked"
			};
		}
	}
}
