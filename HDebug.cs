/*
 * Passes each message unchanged to Unity's Debug.Log.
 */
using UnityEngine;

public class HDebug
{
	public static void Log (object message)
	{
		Debug.Log (message);
	}
}
