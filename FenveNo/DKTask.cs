using ProtoBuf;


namespace FenveNo
{
	/// <summary>
	/// 任务类型
	/// </summary>
	public enum TaskType
	{
		Daily = 1,          //日常任务(不显示在界面)

		Achievement = 2,     //成就

		Growth = 3,          //成长任务 

		Activity = 4,        //活动

	}
    /// <summary>
    /// 任务基类
    /// </summary>
    [ProtoContract]
    [ProtoInclude(10,typeof(DKTaskGroth))]
    public class DKTaskBase : DKObject
    {
        /// <summary>
        /// protobuf-net needs a parameterless constructor to build instances while deserializing.
        /// </summary>
        public DKTaskBase()
        {
        }

        /// <summary>
        /// 任务图标
        /// </summary>
        [ProtoMember(1)]
        public string icon
        {
            get;
            set;
        }

        /// <summary>
        /// 任务描述,xxx
        /// </summary>
        /// 
        [ProtoMember(2)]
        public string desc
        {
            get;
            set;
        }
        /// <summary>
        /// 完成类型1
        /// </summary>
        /// 
        [ProtoMember(3)]
        public int type_One
        {
            get;
            set;
        }

        /// <summary>
        /// 完成类型2
        /// </summary>
        /// 
        [ProtoMember(4)]
        public int type_Two
        {
            get;
            set;
        }
        /// <summary>
        /// 完成类型3
        /// </summary>
        /// 
        [ProtoMember(5)]
        public int type_Three
        {
            get;
            set;
        }

      

        /// <summary>
        /// (taskid,num)taskid 额外奖励道具的id  num 道具的数量
        /// </summary>
        /// 
        [ProtoMember(6)]
        public DKKeyValue<int,int> prize
        {
            get;
            set;
        }
        /// <summary>
        /// 任务完成条件参数
        /// </summary>
        /// 
        [ProtoMember(7)]
        public int parameter
        {
            get;
            set;
        }

		/// <summary>
		/// Enum values are serialized as their integer values, so renumbering a TaskType member
		/// changes how stored data is read back.
		/// </summary>
		[ProtoMember (8)]
		public TaskType taskType {
			get;
			set;
		}

		/// <summary>
		/// 可以与该任务次序相连接的任务id,这里相连接的任务不一定是该任务完成奖励的任务
		/// 而是任务次序上与该任务相连字的任务
		/// </summary>
		[ProtoMember (9)]
		public int toFinishId {
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the progress.
		/// </summary>
		/// <value>The progress.</value>
		public int progress {
			get;
			set;
		}

		/// <summary>
		/// 任务状态,0代表不可以完成,1代表可以完成,2代表完成并已领取奖励,-1代表未领取
		/// </summary>
		public int statue {
			get;
			set;
		}
	}

	/// <summary>
	/// 成长任务类型
	/// </summary>
	[ProtoContract]
	public class DKTaskGroth:DKTaskBase
	{
		/// <summary>
		/// 基础任务id,同一个任务组中的id可能不会很连续,甚至有跳跃,会造成混淆,
		/// 因此这里加个基础任务id用于辅助增加同一个任务组中的任务次序id的连续性
		/// 这样容易判定任务解锁与否
		/// </summary>
		/// <value>The base task identifier.</value>
		[ProtoMember (1)]
		public int baseTaskId {
			get;
			set;
		}



		/// <summary>
		/// Gets or sets the group identifier.将任务分组
		/// </summary>
		/// <value>The group identifier.</value>
		[ProtoMember (2)]
		public int groupId {
			get;
			set;
		}
		/// <summary>
        /// 任务条件参数2，加速花费(number)如，5钻石
		/// </summary>
		[ProtoMember(3)]
		public DKKeyValue<int,int> jumpCost
		{
			get;
			set;
		}
	}


}
