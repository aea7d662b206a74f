/*
 * Builds and queues the client's upload requests to the game server. Each Do method joins
 * ServerandPort with an endpoint path, puts the plain device ID in a form, adds fields encrypted
 * by EncryptUtil.EncryptDES with that same device ID as key, then wraps the form in a WWWLoadModel
 * and enqueues it on WWWLoadModelSet.Instance for later sending. Most methods enqueue only when
 * every encryption reports success and otherwise return silently, calling neither callback.
 */
using UnityEngine;
using System.Text;

public class UploadProxy : UploadProxyRemote
{
	/// <summary>
	/// The private constructor leaves GetInstance as the only way to get an instance.
	/// </summary>
	private UploadProxy ()
	{
	}

	/// <summary>
	/// Creates a new instance on every call rather than caching one; this class declares no fields
	/// of its own.
	/// </summary>
	public static UploadProxy GetInstance ()
	{
		return new UploadProxy();
	}

	/// <summary>
	/// Sends the weekly score, name and selected clothes as one encrypted JSON field. For example,
	/// user ID u1, score 120, name Amy and clothes 3 give {"id":"u1","ws":120,"a":"Amy","q":"3"}.
	/// </summary>
	public void DoUploadScore (int newscore)
	{
		string url = NetConstants.ServerandPort + NetConstants.IUpdateScore;

		WWWForm form = new WWWForm ();
		bool trueOrFalse;

		// deviceId is sent as plain text; only the data field is encrypted.
		string tKeyDeviceID = "deviceId";
		string tKeyData = "data";
		string deviceID = NetConstants.GetDeviceID ();

		form.AddField (tKeyDeviceID, deviceID);

		// Example: WeekTopScore 150 and newscore 120 upload 150, so a weaker run never lowers the
		// sent score; a positive cheat check then forces it to 0.
		newscore = Mathf.Max(DKSocialPlayer.PlayerSelf.WeekTopScore , newscore);

		if (DKSocialPlayer.PlayerSelf.IsPlayerCheat())
		{
			newscore = 0;
		}

		string newName = GameSession.GetPlayerInfo().playerName;
		string newClothesID = GameSession.CurSelectClothesId.ToString();

		// Records which clothes went with the ranked score; this runs before encryption, so it
		// happens even if the upload is then dropped.
		GameSession.RankClothesId = GameSession.CurSelectClothesId;

		string quotationMark = "\"";
		string colon = ":";
		string comma = ",";
		StringBuilder json = new StringBuilder ();
		json.Append ("{");
		json.Append (quotationMark);json.Append ("id");json.Append (quotationMark);json.Append (colon);
		json.Append (quotationMark);json.Append (NetConstants.GetUserID ());json.Append (quotationMark);
		json.Append (comma);
		json.Append (quotationMark);json.Append ("ws");json.Append (quotationMark);json.Append (colon);
		json.Append (newscore);
		json.Append (comma);
		json.Append (quotationMark);json.Append ("a");json.Append (quotationMark);json.Append (colon);
		// The name is escaped for a JSON string so quotes or backslashes in it keep the document
		// valid; the user ID and clothes ID are inserted as they are.
		json.Append (quotationMark);json.Append (System.Web.HttpUtility.JavaScriptStringEncode (newName));json.Append (quotationMark);
		json.Append (comma);
		json.Append (quotationMark);json.Append ("q");json.Append (quotationMark);json.Append (colon);
		json.Append (quotationMark);json.Append (newClothesID);json.Append (quotationMark);
		// Only a user with no stored ID, where GetUserID returns empty, gets the extra accoutType
		// field.
		if(NetConstants.GetUserID() == string.Empty) {
			json.Append (comma);
			json.Append (quotationMark);json.Append ("accoutType");json.Append (quotationMark);json.Append (colon);
			json.Append (quotationMark);json.Append ("101");json.Append (quotationMark);
		}
		json.Append ("}");

		// The same device ID keys the encryption and is sent in plain as deviceId, so both travel
		// in one request.
		string content = EncryptUtil.EncryptDES (json.ToString(), deviceID, out trueOrFalse);
		
		if (trueOrFalse) {
			form.AddField (tKeyData, content);

			// No callbacks are passed, so the outcome of this upload is never reported to the
			// caller.
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, null);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}

	}

	/// <summary>
	/// Changes the local nickname at once, whether or not the request is later queued, then uploads
	/// the user ID and new name as separately encrypted fields.
	/// </summary>
	public void DoUploadName (string newName)
	{
		DKSocialPlayer.PlayerSelf.NickName = newName;

		string url = NetConstants.ServerandPort + NetConstants.IUpdateName;
		string tKeyDeviceID = "deviceId";
		string tKeyUserID = "userId";
		string tKeyUserName = "userName";

		WWWForm form = new WWWForm ();

		string deviceID = NetConstants.GetDeviceID ();
		string userID = NetConstants.GetUserID ();

		bool uIDTrueOrFalse;bool uNameTrueOrFalse;
		
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out uIDTrueOrFalse);
		string contentUserName = EncryptUtil.EncryptDES (newName, deviceID, out uNameTrueOrFalse);
		
		if (uIDTrueOrFalse && uNameTrueOrFalse) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tKeyUserName, contentUserName);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, null);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
	}

	/// <summary>
	/// Sends the same request as DoUploadName but leaves PlayerSelf.NickName unchanged.
	/// </summary>
	public void DoUploadName_moyun(string newName) {

		string url = NetConstants.ServerandPort + NetConstants.IUpdateName;
		string tKeyDeviceID = "deviceId";
		string tKeyUserID = "userId";
		string tKeyUserName = "userName";
		
		WWWForm form = new WWWForm();
		
		string deviceID = NetConstants.GetDeviceID();
		string userID = NetConstants.GetUserID();
		
		bool uIDTrueOrFalse;bool uNameTrueOrFalse;
		
		string contentUserID = EncryptUtil.EncryptDES(userID, deviceID, out uIDTrueOrFalse);
		string contentUserName = EncryptUtil.EncryptDES(newName, deviceID, out uNameTrueOrFalse);
		
		if(uIDTrueOrFalse && uNameTrueOrFalse) {
			form.AddField(tKeyDeviceID, deviceID);
			form.AddField(tKeyUserID, contentUserID);
			form.AddField(tKeyUserName, contentUserName);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance(url, form, null);
			WWWLoadModelSet.Instance.AddWWWLoadModel(model);
		}
	}
	
	/// <summary>
	/// Sends a friend request from the stored user to friendid; both IDs are encrypted separately
	/// and the request is queued only if both succeed.
	/// </summary>
	public void DoMakeFriends (string friendid, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IMakeFriends;
		string tKeyDeviceID = "deviceId";
		string tKeyUserID = "userId";
		string tKeyFriendID = "friendId";
		
		WWWForm form = new WWWForm ();

		string deviceID = NetConstants.GetDeviceID ();
		string userID = NetConstants.GetUserID ();
		
		bool userTrueOrFalse;
		bool friendTrueOrFalse;
		
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out userTrueOrFalse);
		string contentFriendID = EncryptUtil.EncryptDES (friendid, deviceID, out friendTrueOrFalse);
		
		if (userTrueOrFalse
		             && friendTrueOrFalse) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tKeyFriendID, contentFriendID);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
	}

	/// <summary>
	/// Confirms using only the given ID, encrypted and sent under the key id, with no user ID
	/// field.
	/// </summary>
	public void DoConfirmFriends (string friendID, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IConfirmFriends;
		
		WWWForm form = new WWWForm ();
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "id";
		bool trueOrFalse;
		
		string contentUserID = EncryptUtil.EncryptDES (friendID, deviceID, out trueOrFalse);
		
		if (trueOrFalse) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);

			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
			
		}
		
	}

	/// <summary>
	/// This overload instead encrypts a JSON object naming the table row, the local user taken from
	/// PlayerSelf.UserId rather than stored prefs, and the applicant, and sends it under the same
	/// id key. Example: tableid 7, own ID u1, applicant u2 give
	/// {"tableId":"7","userid":"u1","applyUserid":"u2"}.
	/// </summary>
	public void DoConfirmFriends (ApplyFriendsMsg msg, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IConfirmFriends;
		
		WWWForm form = new WWWForm ();
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "id";
		string json = "{" + "\"" + "tableId" + "\"" + ":" + "\"" + msg.tableid + "\""
				+ "," + "\"" + "userid" + "\"" + ":" + "\"" + DKSocialPlayer.PlayerSelf.UserId + "\""
				+ "," + "\"" + "applyUserid" + "\"" + ":" + "\"" + msg.userid + "\"" + "}";
		
		bool trueOrFalse;
		
		string content = EncryptUtil.EncryptDES (json, deviceID, out trueOrFalse);
		
		if (trueOrFalse) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, content);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
			
		}
		
	}
	
	/// <summary>
	/// Same form as the single-ID DoConfirmFriends, posted to the reject endpoint.
	/// </summary>
	public void DoRejectFriends (string friendID, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IRejectFriends;
		
		WWWForm form = new WWWForm ();
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "id";
		bool trueOrFalse;
		
		string contentUserID = EncryptUtil.EncryptDES (friendID, deviceID, out trueOrFalse);
		
		if (trueOrFalse) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
			
		}
		
	}
	
	/// <summary>
	/// The form is built only after both the user and friend encryptions succeed; nothing is queued
	/// otherwise.
	/// </summary>
	public void DoRemoveFriends (string friendsid, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IRemoveFriends;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "userId";
		string userID = NetConstants.GetUserID ();
		bool userTrueOrFalse;
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out userTrueOrFalse);
		
		string tKeyFriendID = "friendId";
		bool friendTrueOrFalse;
		string contentFriendID = EncryptUtil.EncryptDES (friendsid, deviceID, out friendTrueOrFalse);
		
		if (friendTrueOrFalse && userTrueOrFalse) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tKeyFriendID, contentFriendID);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
	}


	//发送礼物
	public void DoSendGift (string toUId, string giftId, WWWLoadModel.WWWLoadComplete success, WWWLoadModel.WWWLoadFailure failure)
	{
		// Sender ID comes from stored prefs, recipient and gift ID from the arguments, each
		// encrypted on its own; all three must succeed before anything is queued.
		string url = NetConstants.ServerandPort + NetConstants.ISendFriendsGift;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyFromUID = "useridFrom";
		string fromUID = NetConstants.GetUserID ();
		bool fromTrueOrFalse;
		string contentFromUID = EncryptUtil.EncryptDES (fromUID, deviceID, out fromTrueOrFalse);
		
		string tKeyToUID = "useridTo";
		bool toTrueOrFalse;
		string contentToUID = EncryptUtil.EncryptDES (toUId, deviceID, out toTrueOrFalse);
		
		string tKeyGiftId = "giftid";
		bool giftTrueOrFalse;
		string contentGiftId = EncryptUtil.EncryptDES (giftId, deviceID, out giftTrueOrFalse);
		
		if (fromTrueOrFalse && toTrueOrFalse && giftTrueOrFalse) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyFromUID, contentFromUID);
			form.AddField (tKeyToUID, contentToUID);
			form.AddField (tKeyGiftId, contentGiftId);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, success, failure);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
	}






	/// <summary>
	/// Packs the sender and the local player into one encrypted JSON field under the key giftId,
	/// though it carries no gift ID. Example: from u2 to u1 gives
	/// {"userid_from":"u2","userid_to":"u1"}.
	/// </summary>
	public void DoConfirmGift(string fromUserId, WWWLoadModel.WWWLoadComplete success, WWWLoadModel.WWWLoadFailure failure)
	{
		string url = NetConstants.ServerandPort + NetConstants.IConfirmGift;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyGiftId = "giftId";
		bool trueOrFalse;
		
		string json = "{" + "\"" + "userid_from" + "\"" + ":" + "\"" + fromUserId + "\""
				+ "," + "\"" + "userid_to" + "\"" + ":" + "\"" + DKSocialPlayer.PlayerSelf.UserId + "\"" + "}";

		string contentGiftId = EncryptUtil.EncryptDES (json, deviceID, out trueOrFalse);
		
		if (trueOrFalse) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyGiftId, contentGiftId);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, success, failure);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}

	}

	/// <summary>
	/// Same request as the string overload, taking the sender ID from the given player object.
	/// </summary>
	public void DoConfirmGift(DKSocialPlayer aFriend, WWWLoadModel.WWWLoadComplete success, WWWLoadModel.WWWLoadFailure failure)
	{
		string url = NetConstants.ServerandPort + NetConstants.IConfirmGift;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyGiftId = "giftId";
		bool trueOrFalse;
		
		string json = "{" + "\"" + "userid_from" + "\"" + ":" + "\"" + aFriend.UserId + "\""
								+ "," + "\"" + "userid_to" + "\"" + ":" + "\"" + DKSocialPlayer.PlayerSelf.UserId + "\"" + "}";
		
		
		string contentGiftId = EncryptUtil.EncryptDES (json, deviceID, out trueOrFalse);
		
		if (trueOrFalse) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyGiftId, contentGiftId);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, success, failure);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
		
	}


	/// <summary>
	/// Posts only the encrypted stored user ID to the rank-reward endpoint.
	/// </summary>
	public void DoUpdateRankReward (WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IUpdateRankReward;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "userId";
		string userID = NetConstants.GetUserID ();
		bool trueOrFalse;
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out trueOrFalse);
		
		WWWForm form = new WWWForm ();
		
		if (trueOrFalse) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}

	}


	/// <summary>
	/// Uploads the icon value with the encrypted user ID, logs the URL and raw icon, and queues
	/// without callbacks.
	/// </summary>
	public void DoUpdateUI (string ui)
	{
		string url = NetConstants.ServerandPort + NetConstants.IUpdateUI;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "userId";
		string userID = NetConstants.GetUserID ();
		
		string tKeyIcon = "icon";
		bool userTrueOrFalse;
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out userTrueOrFalse);
		
		bool iconTrueOrFalse;
		string contentIcon = EncryptUtil.EncryptDES (ui, deviceID, out iconTrueOrFalse);
		
		if (iconTrueOrFalse && userTrueOrFalse) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tKeyIcon, contentIcon);
			HDebug.Log(url);
			HDebug.Log(ui);
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}

	}


	/// <summary>
	/// The level is turned into text by concatenating it with an empty string before encryption, so
	/// 12 becomes "12".
	/// </summary>
	public void DoUpdateLevel (int level)
	{
		string url = NetConstants.ServerandPort + NetConstants.IUpdateLevel;

		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();

		string tKeyUserID = "userId";
		string userID = NetConstants.GetUserID ();

		string tKeyLevel = "level";
		bool userTrueOrFalse;
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out userTrueOrFalse);

		bool levelTrueOrFalse;
		string contentLevel = EncryptUtil.EncryptDES (level + string.Empty, deviceID, out levelTrueOrFalse);

		if (levelTrueOrFalse && userTrueOrFalse) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tKeyLevel, contentLevel);

			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
	}


	/// <summary>
	/// The user ID and PlayerSelf.AccountType are encrypted, while cdKey goes into the form
	/// unencrypted and its value is not checked.
	/// </summary>
	public void DoConfirmInputGiftCode (string cdKey, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IConfirmGiftCode;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "userId";
		string userID = NetConstants.GetUserID ();
		bool userTrueOrFalse;
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out userTrueOrFalse);
		
		string tKeyPlatform = "activity_platform";
		bool platformTrueOrFalse;
		string contentPlatform = EncryptUtil.EncryptDES (DKSocialPlayer.PlayerSelf.AccountType, deviceID, out platformTrueOrFalse);
		
		string tKeyCDKey = "CDKey";
		
		if (userTrueOrFalse && platformTrueOrFalse) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tKeyPlatform, contentPlatform);
			form.AddField (tKeyCDKey, cdKey);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}

	}

	public void DoConfirmResetWeekScore ()
	{
		string url = NetConstants.ServerandPort + string.Empty;
	}

	/// <summary>
	/// Uploads a purchase record as encrypted JSON using the EncryptDES overload without a success
	/// flag, so the request is always queued. platform and price are written without quotes; e.g.
	/// user u1, item 5, type 2, price 600 give
	/// {"userId":"u1","buyItem":"5","platform":2,"price":600}.
	/// </summary>
	public void DoUploadAndroidBuyResult (AndroidBuyResult result)
	{
		
		string url = NetConstants.ServerandPort + NetConstants.IBuyWare;
		string deviceID = NetConstants.GetDeviceID ();
		string buyRecordContent = "{" + "\"" + "userId" + "\"" + ":" + "\""
				+ NetConstants.GetUserID () + "\"" + "," + "\"" + "buyItem"
				+ "\"" + ":" + "\"" + result.smsconstantid + "\"" + "," + "\"" + "platform"
				+ "\"" + ":" + result.smstype + "," + "\"" + "price" + "\"" + ":" + result.priceFen + "}";
		
		string buyRecord = EncryptUtil.EncryptDES (buyRecordContent, deviceID);
		
		WWWForm form = new WWWForm ();
		form.AddField ("deviceId", deviceID);
		form.AddField ("buyRecord", buyRecord);
		
		WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form);
		WWWLoadModelSet.Instance.AddWWWLoadModel (model);
	}


	/// <summary>
	/// Parses the phone number as a double only as a check: text that is not a number throws, and
	/// the catch shows a warning pop-up instead of sending. Because the whole request sits inside
	/// the try, any exception from encryption or queueing ends in the same pop-up.
	/// </summary>
	public void DoUpdateTelephone (string telphone, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		try {
			// Example: 12345 parses and continues, 12a45 throws a FormatException, and forms like
			// 1e5 also parse.
			double.Parse (telphone);
			
			string url = NetConstants.ServerandPort + NetConstants.IUpdateTelphone;
			
			string tKeyDeviceID = "deviceId";
			string deviceID = NetConstants.GetDeviceID ();
			
			string tKeyUserID = "userId";
			string contentUserID = EncryptUtil.EncryptDES (NetConstants.GetUserID (), deviceID);
			
			string tKeyTelphone = "telphone";
			string contentTelphone = EncryptUtil.EncryptDES (telphone, deviceID);
			
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tKeyTelphone, contentTelphone);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		} catch {
			MessageBoxInfo msg = new MessageBoxInfo ();
			msg.title = "警告";
			msg.content = "非法的手机号码，请重新输入";
			// The message is passed as the only element of the window's argument array.
			UIPopManager.ShowWindow (WindowID.WindowID_AlertBoxViewPop, new object[] { msg });
		}

	}
	
}
