/*
 * Logs a window request by its id, then the title and content of each MessageBoxInfo argument,
 * skipping any other kind of argument.
 */
using UnityEngine;

//弹出窗口管理：本版本没有UI套件，窗口写到日志里
public class UIPopManager
{
	public static void ShowWindow (WindowID id, object[] args)
	{
		Debug.Log ("ShowWindow " + id);
		foreach (object arg in args) {
			MessageBoxInfo msg = arg as MessageBoxInfo;
			if (msg != null) {
				Debug.Log (msg.title + ": " + msg.content);
			}
		}
	}
}
