//提示框的内容
public class MessageBoxInfo
{
	/// <summary>
	/// Plain data holder; both strings stay null until a caller sets them.
	/// </summary>
	public string title;
	public string content;
}
