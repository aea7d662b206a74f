//服务器列出的好友申请
public class ApplyFriendsMsg
{
	/// <summary>
	/// Both ids are plain strings; nothing here parses or checks them.
	/// </summary>
	public string tableid;
	public string userid;
}
