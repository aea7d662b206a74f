using UnityEngine;
using System.Text;

public class UploadProxy : UploadProxyRemote
{
	private UploadProxy ()
	{
	}

	public static UploadProxy GetInstance ()
	{
		return new UploadProxy();
	}

	public void DoUploadScore (int newscore)
	{
		string url = NetConstants.ServerandPort + NetConstants.IUpdateScore;

		WWWForm form = new WWWForm ();
		bool trueOrFalse;

		string tKeyDeviceID = "deviceId";
		string tKeyData = "data";
		string deviceID = NetConstants.GetDeviceID ();

		form.AddField (tKeyDeviceID, deviceID);

		newscore = Mathf.Max(DKSocialPlayer.PlayerSelf.WeekTopScore , newscore);

		if (DKSocialPlayer.PlayerSelf.IsPlayerCheat())
		{
			newscore = 0;
		}

		string newName = GameSession.GetPlayerInfo().playerName;
		string newClothesID = GameSession.CurSelectClothesId.ToString();

		GameSession.RankClothesId = GameSession.CurSelectClothesId;

		string qutationMark = "\"";
		string comMark = ":";
		string dou = ",";
		StringBuilder temp = new StringBuilder ();
		temp.Append ("{");
		temp.Append (qutationMark);temp.Append ("id");temp.Append (qutationMark);temp.Append (comMark);
		temp.Append (qutationMark);temp.Append (NetConstants.GetUserID ());temp.Append (qutationMark);
		temp.Append (dou);
		temp.Append (qutationMark);temp.Append ("ws");temp.Append (qutationMark);temp.Append (comMark);
		temp.Append (newscore);
		temp.Append (dou);
		temp.Append (qutationMark);temp.Append ("a");temp.Append (qutationMark);temp.Append (comMark);
		temp.Append (qutationMark);temp.Append (System.Web.HttpUtility.JavaScriptStringEncode (newName));temp.Append (qutationMark);
		temp.Append (dou);
		temp.Append (qutationMark);temp.Append ("q");temp.Append (qutationMark);temp.Append (comMark);
		temp.Append (qutationMark);temp.Append (newClothesID);temp.Append (qutationMark);
		if(NetConstants.GetUserID() == string.Empty) {
			temp.Append (dou);
			temp.Append (qutationMark);temp.Append ("accoutType");temp.Append (qutationMark);temp.Append (comMark);
			temp.Append (qutationMark);temp.Append ("101");temp.Append (qutationMark);
		}
		temp.Append ("}");

		string tempContent = temp.ToString();

		string content = EncryptUtil.EncryptDES (tempContent, deviceID, out trueOrFalse);
		
		if (trueOrFalse) {
			form.AddField (tKeyData, content);

			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, null);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}

	}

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
		string userName = newName;

		bool uIDTrueOrFalse;bool uNameTrueOrFalse;
		
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out uIDTrueOrFalse);
		string contentUserName = EncryptUtil.EncryptDES (userName, deviceID, out uNameTrueOrFalse);
		
		if (uIDTrueOrFalse && uNameTrueOrFalse) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tKeyUserName, contentUserName);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, null);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
	}

	public void DoUploadName_moyun(string newName) {

		string url = NetConstants.ServerandPort + NetConstants.IUpdateName;
		string tKeyDeviceID = "deviceId";
		string tKeyUserID = "userId";
		string tKeyUserName = "userName";
		
		WWWForm form = new WWWForm();
		
		string deviceID = NetConstants.GetDeviceID();
		string userID = NetConstants.GetUserID();
		string userName = newName;
		
		bool uIDTrueOrFalse;bool uNameTrueOrFalse;
		
		string contentUserID = EncryptUtil.EncryptDES(userID, deviceID, out uIDTrueOrFalse);
		string contentUserName = EncryptUtil.EncryptDES(userName, deviceID, out uNameTrueOrFalse);
		
		if(uIDTrueOrFalse && uNameTrueOrFalse) {
			form.AddField(tKeyDeviceID, deviceID);
			form.AddField(tKeyUserID, contentUserID);
			form.AddField(tKeyUserName, contentUserName);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance(url, form, null);
			WWWLoadModelSet.Instance.AddWWWLoadModel(model);
		}
	}
	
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

	public void DoConfirmFriends (string friendID, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IConfirmFriends;
		
		WWWForm form = new WWWForm ();
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "id";
		string userID = friendID;
		
		bool trueOrFalse;
		
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out trueOrFalse);
		
		if (trueOrFalse) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);

			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
			
		}
		
	}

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
		
		string contentUserID = EncryptUtil.EncryptDES (json, deviceID, out trueOrFalse);
		
		if (trueOrFalse) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
			
		}
		
	}
	
	public void DoRejectFriends (string friendID, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IRejectFriends;
		
		WWWForm form = new WWWForm ();
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "id";
		string userID = friendID;
		
		bool trueOrFalse;
		
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out trueOrFalse);
		
		if (trueOrFalse) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
			
		}
		
	}
	
	public void DoRemoveFriends (string friendsid, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IRemoveFriends;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "userId";
		string userID = NetConstants.GetUserID ();
		bool boo;
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out boo);
		
		string tQKID = "friendId";
		bool trueOrFalse;
		string content = EncryptUtil.EncryptDES (friendsid, deviceID, out trueOrFalse);
		
		if (trueOrFalse && boo) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tQKID, content);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
	}


	//发送礼物
	public void DoSendGift (string toUId, string giftId, WWWLoadModel.WWWLoadComplete success, WWWLoadModel.WWWLoadFailure failure)
	{
		string url = NetConstants.ServerandPort + NetConstants.ISendFriendsGift;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyFromUID = "useridFrom";
		string fromUID = NetConstants.GetUserID ();
		bool bool1;
		string contentFromUID = EncryptUtil.EncryptDES (fromUID, deviceID, out bool1);
		
		string tKeyToUID = "useridTo";
		bool bool2;
		string contentToUID = EncryptUtil.EncryptDES (toUId, deviceID, out bool2);
		
		string tKeyGiftId = "giftid";
		bool bool3;
		string contentGiftId = EncryptUtil.EncryptDES (giftId, deviceID, out bool3);
		
		if (bool1 && bool2 && bool3) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyFromUID, contentFromUID);
			form.AddField (tKeyToUID, contentToUID);
			form.AddField (tKeyGiftId, contentGiftId);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, success, failure);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
	}






	public void DoConfirmGift(string gf, WWWLoadModel.WWWLoadComplete success, WWWLoadModel.WWWLoadFailure failure)
	{
		string url = NetConstants.ServerandPort + NetConstants.IConfirmGift;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyGiftId = "giftId";
		bool bool3;
		
		string json = "{" + "\"" + "userid_from" + "\"" + ":" + "\"" + gf + "\""
				+ "," + "\"" + "userid_to" + "\"" + ":" + "\"" + DKSocialPlayer.PlayerSelf.UserId + "\"" + "}";

		string contentGiftId = EncryptUtil.EncryptDES (json, deviceID, out bool3);
		
		if (bool3) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyGiftId, contentGiftId);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, success, failure);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}

	}

	public void DoConfirmGift(DKSocialPlayer aFriend, WWWLoadModel.WWWLoadComplete success, WWWLoadModel.WWWLoadFailure failure)
	{
		string url = NetConstants.ServerandPort + NetConstants.IConfirmGift;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyGiftId = "giftId";
		bool bool3;
		
		string json = "{" + "\"" + "userid_from" + "\"" + ":" + "\"" + aFriend.UserId + "\""
								+ "," + "\"" + "userid_to" + "\"" + ":" + "\"" + DKSocialPlayer.PlayerSelf.UserId + "\"" + "}";
		
		
		string contentGiftId = EncryptUtil.EncryptDES (json, deviceID, out bool3);
		
		if (bool3) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyGiftId, contentGiftId);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, success, failure);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
		
	}


	public void DoUpdateRankReward (WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IUpdateRankReward;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "userId";
		string userID = NetConstants.GetUserID ();
		bool boo;
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out boo);
		
		WWWForm form = new WWWForm ();
		
		if (boo) {
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}

	}


	public void DoUpdateUI (string ui)
	{
		string url = NetConstants.ServerandPort + NetConstants.IUpdateUI;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "userId";
		string userID = NetConstants.GetUserID ();
		
		string IconKeyUI = "icon";
		bool boo1;
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out boo1);
		
		bool boo2;
		string contentIcon = EncryptUtil.EncryptDES (ui, deviceID, out boo2);
		
		if (boo2 && boo1) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (IconKeyUI, contentIcon);
			HDebug.Log(url);
			HDebug.Log(ui);
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}

	}


	public void DoUpdateLevel (int level)
	{
		string url = NetConstants.ServerandPort + NetConstants.IUpdateLevel;

		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();

		string tKeyUserID = "userId";
		string userID = NetConstants.GetUserID ();

		string tKey = "level";
		bool boo1;
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out boo1);

		bool boo2;
		string contentLevel = EncryptUtil.EncryptDES (level + string.Empty, deviceID, out boo2);

		if (boo2 && boo1) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tKey, contentLevel);

			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}
	}


	public void DoConfirmInputGiftCode (string cdKey, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		string url = NetConstants.ServerandPort + NetConstants.IConfirmGiftCode;
		
		string tKeyDeviceID = "deviceId";
		string deviceID = NetConstants.GetDeviceID ();
		
		string tKeyUserID = "userId";
		string userID = NetConstants.GetUserID ();
		bool b1;
		string contentUserID = EncryptUtil.EncryptDES (userID, deviceID, out b1);
		
		string tKeyPlatform = "activity_platform";
		bool b2;
		string contentPlatform = EncryptUtil.EncryptDES (DKSocialPlayer.PlayerSelf.AccountType, deviceID, out b2);
		
		string CDKey = "CDKey";
		string tQKID = cdKey;
		
		if (b1 && b2) {
			WWWForm form = new WWWForm ();
			form.AddField (tKeyDeviceID, deviceID);
			form.AddField (tKeyUserID, contentUserID);
			form.AddField (tKeyPlatform, contentPlatform);
			form.AddField (CDKey, tQKID);
			
			WWWLoadModel model = WWWLoadModel.GenerateInstance (url, form, successAction, failAction);
			WWWLoadModelSet.Instance.AddWWWLoadModel (model);
		}

	}

	public void DoConfirmResetWeekScore ()
	{
		string url = NetConstants.ServerandPort + string.Empty;
	}

	public void DoUploadAndroidBuyResult (AndroidBuyResult result)
	{
		
		string url = NetConstants.ServerandPort + NetConstants.IBuyWare;
		string deviceID = NetConstants.GetDeviceID ();
		string buyRecordContent = "{" + "\"" + "userId" + "\"" + ":" + "\""
				+ NetConstants.GetUserID () + "\"" + "," + "\"" + "buyItem"
				+ "\"" + ":" + "\"" + result.smsconstantid + "\"" + "," + "\"" + "platform"
				+ "\"" + ":" + result.smstype + "," + "\"" + "price" + "\"" + ":" + result.priceFen + "}";
		
		string buyRecord = EncryptUtil.EncryptDES (buyRecordContent, deviceID);
		
		WWWForm top10form = new WWWForm ();
		top10form.AddField ("deviceId", deviceID);
		top10form.AddField ("buyRecord", buyRecord);
		
		WWWLoadModel model = WWWLoadModel.GenerateInstance (url, top10form);
		WWWLoadModelSet.Instance.AddWWWLoadModel (model);
	}


	public void DoUpdateTelephone (string telphone, WWWLoadModel.WWWLoadComplete successAction, WWWLoadModel.WWWLoadFailure failAction)
	{
		try {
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
			UIPopManager.ShowWindow (WindowID.WindowID_AlertBoxViewPop, new object[] { msg });
		}

	}
	
}
