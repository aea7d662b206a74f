//玩家信息
public class PlayerInfo
{
	/// <summary>
	/// The example sets this through GameSession.GetPlayerInfo() before the uploads.
	/// </summary>
	public string playerName;
}
