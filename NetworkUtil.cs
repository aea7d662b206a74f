/*
 * Reports whether the device has any network route, from Unity's reachability state.
 */
using UnityEngine;

public class NetworkUtil
{
	//网络是否可用
	public static bool CheckNetworkAvailable ()
	{
		return Application.internetReachability != NetworkReachability.NotReachable;
	}
}
