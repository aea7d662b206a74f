//弹出窗口的ID
public enum WindowID
{
	/// <summary>
	/// ShowWindow logs this value by its member name.
	/// </summary>
	WindowID_AlertBoxViewPop,
}
