//社交玩家：自己或者好友
public class DKSocialPlayer
{
	/// <summary>
	/// Backing field for PlayerSelf, null until the first read of that property, which then creates
	/// and keeps one instance.
	/// </summary>
	private static DKSocialPlayer playerSelf;

	//本地玩家，第一次用时生成
	public static DKSocialPlayer PlayerSelf {
		get {
			if (playerSelf == null) {
				playerSelf = new DKSocialPlayer ();
				playerSelf.AccountType = "101";
			}
			return playerSelf;
		}
	}

	public string UserId { get; set; }

	public string NickName { get; set; }

	//账号类型，本版本上传的是 "101"
	public string AccountType { get; set; }

	public int WeekTopScore { get; set; }

	//游戏判定玩家作弊后设为 true
	public bool isCheat;

	/// <summary>
	/// Only reads the public isCheat field; nothing in this class sets it.
	/// </summary>
	public bool IsPlayerCheat ()
	{
		return isCheat;
	}
}
