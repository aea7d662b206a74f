/*
 * Holds the server base address, endpoint paths and form keys used by the upload code, and reads
 * the stored device and user IDs. Request URLs are made by appending an endpoint path to
 * ServerandPort. GetDeviceID creates and saves an ID on first use, so later calls return that same
 * value.
 */
using UnityEngine;

public class NetConstants
{
	//以下是通用数据
	public const string KSessionUserID = "KSessionUserID";
	public const string KSeesionDeviceID = "KSeesionDeviceID";





	public static string testServerandPort = "http://203.0.113.10:8080/XYY/dk";
	/// <summary>
	/// Taken from the SERVER_AND_PORT environment variable when it is set, otherwise from the
	/// literal fallback; as a static initializer it is read once, when the class is first used.
	/// </summary>
	public static string ServerandPort = System.Environment.GetEnvironmentVariable ("SERVER_AND_PORT") ?? "http://192.168.1.216:8080/xyy2_server/dk";

	public static string Interface1 = "/user.register";
	public static string Interface2 = "/user.login";
	public static string Interface3 = "/user.update.info";
	public static string Interface4 = "/user.update.username";
	public static string Interface5 = string.Empty;

	public const string IRegist = "/user.register";
	// interface1

	public const string ILogin = "/user.login";
	// interface2

	public const string IUpdateScore = "/user.update.info";
	// interface3

	public const string IUpdateName = "/user.update.username";// 	interface4

	public const string IUpdateRankReward = "/user.update.rankReward";


	public const string ILookupFriends = "/friend.getApplyFriends";

	public const string IMakeFriends = "/friend.apply";

	public const string IConfirmFriends = "/friend.confirm";

	public const string IRejectFriends = "/friend.reject";

	public const string IRemoveFriends = "/friend.delete";


	public const string ISendFriendsGift = "/gift.send";

	public const string IConfirmGift = "/gift.confirm";

	public const string IUpdateUI = "/user.update.playerIcon";

	public const string IUpdateLevel = "/user.update.playerLevel";

	public const string IConfirmGiftCode = "/user.getCDKey";

	public const string IProvincerule = "/user.provincerule";

	public const string IChargeInfo = "/user.chargeinfover";

	public const string IBuyWare = "/user.buyWare";

	public const string IUpdateTelphone = "/user.update.telphone";

	public const string IHuodongRank = "/user.activityscorerank";

	public const string ILuckDraw = "/user.lotteryDraw";

	public const string INewPopRules = "/user.getVersionData";



#region 用来上传数据的key值
	public const string WWWFailure = "www Failure";
	public const string WWWSuccess = "www Success";
	public const string NetDataKey = "b";
	public const string ParaseFailure = "paraseFailure";
	public const string NetFlagKey = "f";
	public const string NetPopUpKey = "popUp";
#endregion

	//	获取设备ID
	public static string GetDeviceID ()
	{
		string deviceId = EncryptedPlayerPrefs.GetString (NetConstants.KSeesionDeviceID);
		
		if (string.IsNullOrEmpty (deviceId)) {
			// With no stored ID, one is built from the hardware identifier plus a fixed suffix and
			// saved under KSeesionDeviceID, so every later call returns this same string.
			deviceId = SystemInfo.deviceUniqueIdentifier + "101";
			EncryptedPlayerPrefs.SetString (NetConstants.KSeesionDeviceID, deviceId);
			return deviceId;
		} else {
			return deviceId;
		}
	}

	//获取ID
	public static string GetUserID ()
	{
		// Returns whatever is stored under KSessionUserID; DoUploadScore treats an empty result as
		// a user with no ID yet.
		return EncryptedPlayerPrefs.GetString (KSessionUserID);
		
	}
}
