//本次游戏的会话数据
public class GameSession
{
	public static int CurSelectClothesId;

	public static int RankClothesId;

	/// <summary>
	/// Nothing here replaces it, so GetPlayerInfo always returns this one instance.
	/// </summary>
	private static PlayerInfo playerInfo = new PlayerInfo ();

	public static PlayerInfo GetPlayerInfo ()
	{
		return playerInfo;
	}
}
