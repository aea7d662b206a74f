/*
 * Tests the request queue WWWLoadModelSet and UploadProxy against a local GameServer.
 * GameServerFixture starts the server once for the class and points NetConstants.ServerandPort at
 * it. Each test's constructor clears the server's Received log and PlayerPrefs, sets up the local
 * player (user "u42", name "Ann", clothes 7) and adds a fresh queue behaviour; Dispose destroys
 * the queue and restores reachability. Play drives frames through EngineHost.Step with real sleeps
 * in between, because WWW makes real HTTP requests. TestListener stands in for a server that fails
 * or never answers.
 */
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class GameServerFixture : IDisposable
{
    public readonly GameServer Server;

    public GameServerFixture()
    {
        // GameServer binds the port that FreePort found free.
        int port = FreePort();
        Server = new GameServer(port);
        Server.Start();
        // Set after the server starts, so every URL that tests of this class build from
        // ServerandPort reaches this server.
        NetConstants.ServerandPort = $"http://127.0.0.1:{port}/xyy2_server/dk";
    }

    /// <summary>
    /// Binding port 0 lets the operating system pick a free port; the port is read and the probe
    /// stopped so the server can bind it.
    /// </summary>
    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public void Dispose() => Server.Stop();
}

/// <summary>A server that answers every request with 500, or never answers at all.</summary>
sealed class TestListener : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    /// <summary>
    /// Uses its own free port. HttpListener prefixes must end in a slash.
    /// </summary>
    public readonly string Url = $"http://127.0.0.1:{GameServerFixture.FreePort()}/test/";
    public int Requests;

    public TestListener(bool answers)
    {
        listener.Prefixes.Add(Url);
        listener.Start();
        // Background loop that accepts requests until Close makes GetContextAsync throw, which
        // ends the task. Requests is counted with Interlocked because the test thread reads it.
        Task.Run(async () =>
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                Interlocked.Increment(ref Requests);
                if (answers)
                {
                    // A status outside 2xx, so the client's WWW reports an error. With answers
                    // false the context is never closed and the client is left waiting.
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        });
    }

    public void Dispose() => listener.Close();
}

public class NetworkTests : IClassFixture<GameServerFixture>, IDisposable
{
    readonly GameServer server;
    readonly WWWLoadModelSet queue;
    readonly string deviceId;

    public NetworkTests(GameServerFixture fixture)
    {
        server = fixture.Server;
        // The server is shared by every test in the class, so its log is cleared per test.
        // DeleteAll empties the in-memory prefs.
        server.Received.Clear();
        PlayerPrefs.DeleteAll();
        // As a login would: the user id is stored and the local player takes it.
        EncryptedPlayerPrefs.SetString(NetConstants.KSessionUserID, "u42");
        var self = DKSocialPlayer.PlayerSelf;
        (self.UserId, self.NickName, self.WeekTopScore, self.isCheat) = ("u42", null, 0, false);
        GameSession.GetPlayerInfo().playerName = "Ann";
        GameSession.CurSelectClothesId = 7;
        // Read after the prefs are set up. ReadFields checks that every request carries this id.
        deviceId = NetConstants.GetDeviceID();
        // The object is active, so AddComponent wakes the behaviour at once; its Start runs on the
        // first Step.
        queue = new GameObject("Network").AddComponent<WWWLoadModelSet>();
    }

    public void Dispose()
    {
        // Destroy removes the behaviour and ends its coroutines, so a queue from an earlier test
        // sends nothing more. Reachability is static and the offline test changes it.
        UnityEngine.Object.Destroy(queue.gameObject);
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    /// <summary>Steps frames of 0.05 s game time, 20 ms apart, until the time is up or done is true.</summary>
    static void Play(float seconds, Func<bool> done = null)
    {
        // The done test runs before each frame. Play(30) steps about 600 frames of 0.05 s each,
        // about 12 s of sleep in all.
        for (float time = 0; time < seconds && !(done?.Invoke() ?? false); time += 0.05f)
        {
            EngineHost.Step(0.05f);
            Thread.Sleep(20);
        }
    }

    static string Url(string path) => NetConstants.ServerandPort + path;

    /// <summary>
    /// Checks the device id, then gives "path key=value ..." without it, for example
    /// "/user.update.username userId=u42 userName=Bob".
    /// </summary>
    string ReadFields((string path, Dictionary<string, string> fields) request)
    {
        Assert.Equal(deviceId, request.fields["deviceId"]);
        return request.path + " " + string.Join(" ", request.fields.Where(f => f.Key != "deviceId").Select(f => f.Key + "=" + f.Value));
    }

    [Fact]
    public void QueueRunsRequestsOneAtATimeInOrderAndHandsBackTheAnswer()
    {
        string[] paths = { NetConstants.ILogin, NetConstants.IRegist, NetConstants.ILuckDraw };
        var answers = new List<string>();
        foreach (string path in paths)
        {
            var form = new WWWForm();
            form.AddField("deviceId", deviceId);
            queue.AddWWWLoadModel(WWWLoadModel.GenerateInstance(Url(path), form, www =>
            {
                // The next request is not sent before this one has its answer.
                Assert.Equal(answers.Count + 1, server.Received.Count);
                answers.Add(www.text);
            }));
        }
        // Steps until all three answers are in, or until 30 s of game time have passed.
        Play(30, () => answers.Count == 3);

        Assert.Equal(paths, server.Received.Select(r => r.path));
        // Each answer is the path plus the fields the server read, which shows each callback got
        // its own request's answer.
        Assert.Equal(paths.Select(p => p + " deviceId=" + deviceId), answers);
    }

    [Fact]
    public void FailedRequestIsRetriedThenTheFailureCallbackRuns()
    {
        using var failing = new TestListener(answers: true);
        bool failed = false, succeeded = false;
        // No form is given, and the last callback runs on failure.
        var model = WWWLoadModel.GenerateInstance(failing.Url, null, www => succeeded = true, () => failed = true);
        // With two retries the server is hit three times in all: the first try plus two retries,
        // then the failure callback.
        model.SetMeRetry(2);
        queue.AddWWWLoadModel(model);
        Play(30, () => failed);

        Assert.True(failed);
        Assert.False(succeeded);
        Assert.Equal(3, failing.Requests);
    }

    [Fact]
    public void OfflineRequestsFailWithoutBeingSent()
    {
        // Both queued requests must fail through their failure callbacks without reaching the
        // server.
        Application.internetReachability = NetworkReachability.NotReachable;
        int failures = 0;
        for (int i = 0; i < 2; i++)
            queue.AddWWWLoadModel(WWWLoadModel.GenerateInstance(Url(NetConstants.ILogin), null, www => { }, () => failures++));
        Play(10, () => failures == 2);

        Assert.Equal(2, failures);
        Assert.Empty(server.Received);
    }

    [Fact]
    public void UnansweredRequestTimesOutAndTheQueueMovesOn()
    {
        using var silent = new TestListener(answers: false);
        bool timedOut = false;
        string answer = null;
        // The second request waits behind this one. answer is set only by a success, so an answer
        // starting with ILogin shows that the first timed out and the queue went on.
        queue.AddWWWLoadModel(WWWLoadModel.GenerateInstance(silent.Url, null, www => answer = "silent", () => timedOut = true));
        queue.AddWWWLoadModel(WWWLoadModel.GenerateInstance(Url(NetConstants.ILogin), null, www => answer = www.text));
        Play(30, () => answer != null);

        Assert.True(timedOut);
        // One request only: a timeout is not retried here.
        Assert.Equal(1, silent.Requests);
        Assert.StartsWith(NetConstants.ILogin, answer);
    }

    [Fact]
    public void RemovedRequestsAreNeverSent()
    {
        var byTask = WWWLoadModel.GenerateInstance(Url(NetConstants.ILuckDraw));
        queue.AddWWWLoadModel(WWWLoadModel.GenerateInstance(Url(NetConstants.IRegist)));
        queue.AddWWWLoadModel(byTask);
        queue.AddWWWLoadModel(WWWLoadModel.GenerateInstance(Url(NetConstants.ILogin)));
        queue.AddWWWLoadModel(WWWLoadModel.GenerateInstance(Url(NetConstants.IRegist)));
        // Removing by URL drops both IRegist entries, and removing by model drops byTask, so only
        // ILogin is sent.
        queue.RemoveWWWLoadModel(Url(NetConstants.IRegist));
        queue.RemoveWWWLoadModel(byTask);
        Play(10, () => server.Received.Count == 1);

        queue.AddWWWLoadModel(WWWLoadModel.GenerateInstance(Url(NetConstants.IRegist)));
        queue.AddWWWLoadModel(WWWLoadModel.GenerateInstance(Url(NetConstants.ILuckDraw)));
        // Clears both new entries before any frame runs. Play(3) then gives a wrongly kept request
        // time to show up in the log.
        queue.RemoveAllWWWLoadModel();
        Play(3);

        Assert.Equal(NetConstants.ILogin, Assert.Single(server.Received).path);
    }

    [Theory]
    [InlineData("DoUploadScore", false, "/user.update.info data={\"id\":\"u42\",\"ws\":120,\"a\":\"Ann\",\"q\":\"7\"}")]
    [InlineData("DoUploadName", false, "/user.update.username userId=u42 userName=Bob")]
    [InlineData("DoUploadName_moyun", false, "/user.update.username userId=u42 userName=Cat")]
    [InlineData("DoMakeFriends", true, "/friend.apply userId=u42 friendId=f1")]
    [InlineData("DoConfirmFriends(id)", true, "/friend.confirm id=f2")]
    [InlineData("DoConfirmFriends(msg)", true, "/friend.confirm id={\"tableId\":\"t9\",\"userid\":\"u42\",\"applyUserid\":\"f3\"}")]
    [InlineData("DoRejectFriends", true, "/friend.reject id=f4")]
    [InlineData("DoRemoveFriends", true, "/friend.delete userId=u42 friendId=f5")]
    [InlineData("DoSendGift", true, "/gift.send useridFrom=u42 useridTo=f6 giftid=g1")]
    [InlineData("DoConfirmGift(friend)", true, "/gift.confirm giftId={\"userid_from\":\"f7\",\"userid_to\":\"u42\"}")]
    [InlineData("DoConfirmGift(id)", true, "/gift.confirm giftId={\"userid_from\":\"f8\",\"userid_to\":\"u42\"}")]
    [InlineData("DoUpdateRankReward", true, "/user.update.rankReward userId=u42")]
    [InlineData("DoUpdateUI", false, "/user.update.playerIcon userId=u42 icon=icon3")]
    [InlineData("DoUpdateLevel", false, "/user.update.playerLevel userId=u42 level=12")]
    [InlineData("DoConfirmInputGiftCode", true, "/user.getCDKey userId=u42 activity_platform=101 CDKey=ABC123")]
    [InlineData("DoUploadAndroidBuyResult", false, "/user.buyWare buyRecord={\"userId\":\"u42\",\"buyItem\":\"sms1\",\"platform\":2,\"price\":600}")]
    [InlineData("DoUpdateTelephone", true, "/user.update.telphone userId=u42 telphone=13800000000")]
    public void UploadReachesTheServerEncryptedWithTheDeviceId(string call, bool hasCallbacks, string expected)
    {
        var proxy = UploadProxy.GetInstance();
        string answer = null;
        // Used only by the calls that take callbacks; the others queue their request with none.
        WWWLoadModel.WWWLoadComplete done = www => answer = www.text;
        WWWLoadModel.WWWLoadFailure fail = () => answer = "failed";
        switch (call)
        {
            case "DoUploadScore": proxy.DoUploadScore(120); break;
            case "DoUploadName": proxy.DoUploadName("Bob"); break;
            case "DoUploadName_moyun": proxy.DoUploadName_moyun("Cat"); break;
            case "DoMakeFriends": proxy.DoMakeFriends("f1", done, fail); break;
            case "DoConfirmFriends(id)": proxy.DoConfirmFriends("f2", done, fail); break;
            case "DoConfirmFriends(msg)": proxy.DoConfirmFriends(new ApplyFriendsMsg { tableid = "t9", userid = "f3" }, done, fail); break;
            case "DoRejectFriends": proxy.DoRejectFriends("f4", done, fail); break;
            case "DoRemoveFriends": proxy.DoRemoveFriends("f5", done, fail); break;
            case "DoSendGift": proxy.DoSendGift("f6", "g1", done, fail); break;
            case "DoConfirmGift(friend)": proxy.DoConfirmGift(new DKSocialPlayer { UserId = "f7" }, done, fail); break;
            case "DoConfirmGift(id)": proxy.DoConfirmGift("f8", done, fail); break;
            case "DoUpdateRankReward": proxy.DoUpdateRankReward(done, fail); break;
            case "DoUpdateUI": proxy.DoUpdateUI("icon3"); break;
            case "DoUpdateLevel": proxy.DoUpdateLevel(12); break;
            case "DoConfirmInputGiftCode": proxy.DoConfirmInputGiftCode("ABC123", done, fail); break;
            case "DoUploadAndroidBuyResult": proxy.DoUploadAndroidBuyResult(new AndroidBuyResult { smsconstantid = "sms1", smstype = 2, priceFen = 600 }); break;
            case "DoUpdateTelephone": proxy.DoUpdateTelephone("13800000000", done, fail); break;
        }
        // Waits for the one request and, for calls with callbacks, also for the answer.
        Play(10, () => server.Received.Count == 1 && (!hasCallbacks || answer != null));

        Assert.Equal(expected, ReadFields(Assert.Single(server.Received)));
        // The callback gets the server's answer: what it read, the device id first.
        if (hasCallbacks)
            Assert.Equal(expected.Insert(expected.IndexOf(' '), " deviceId=" + deviceId), answer);
        if (call == "DoUploadScore")
            Assert.Equal(7, GameSession.RankClothesId);
        if (call.StartsWith("DoUploadName"))
            Assert.Equal(call == "DoUploadName" ? "Bob" : null, DKSocialPlayer.PlayerSelf.NickName);
    }

    [Theory]
    [InlineData(500, false, true, "Ann", "{\"id\":\"u42\",\"ws\":500,\"a\":\"Ann\",\"q\":\"7\"}")]
    [InlineData(500, true, true, "Ann", "{\"id\":\"u42\",\"ws\":0,\"a\":\"Ann\",\"q\":\"7\"}")]
    [InlineData(0, false, false, "Ann", "{\"id\":\"\",\"ws\":120,\"a\":\"Ann\",\"q\":\"7\",\"accoutType\":\"101\"}")]
    // A quote or backslash in the name is escaped, so it stays inside the name.
    [InlineData(0, false, true, "A\"n\\n", "{\"id\":\"u42\",\"ws\":120,\"a\":\"A\\\"n\\\\n\",\"q\":\"7\"}")]
    public void ScoreUploadKeepsTheWeekTopZeroesACheatAndNamesTheAccountTypeWithoutAUserId(int weekTop, bool cheat, bool hasUserId, string name, string data)
    {
        // Rows: a week top of 500 above 120 is sent as ws=500, a cheat sends ws=0, no user id
        // sends id "" with accoutType "101", and a quote or backslash in the name is escaped.
        GameSession.GetPlayerInfo().playerName = name;
        DKSocialPlayer.PlayerSelf.WeekTopScore = weekTop;
        DKSocialPlayer.PlayerSelf.isCheat = cheat;
        if (!hasUserId)
            EncryptedPlayerPrefs.SetString(NetConstants.KSessionUserID, "");
        UploadProxy.GetInstance().DoUploadScore(120);
        Play(10, () => server.Received.Count == 1);

        Assert.Equal(data, Assert.Single(server.Received).fields["data"]);
    }

    [Fact]
    public void TelephoneThatIsNoNumberShowsTheAlertAndSendsNothing()
    {
        var console = Console.Out;
        var shown = new StringWriter();
        // The stub's Debug.Log writes to Console.Out, so redirecting it captures the alerts.
        Console.SetOut(shown);
        try
        {
            UploadProxy.GetInstance().DoUpdateTelephone("138-phone", www => { }, () => { });
            UploadProxy.GetInstance().DoUpdateTelephone("", www => { }, () => { });
        }
        finally
        {
            Console.SetOut(console);
        }

        // Nothing was queued for either refused number.
        Assert.True(queue.IsAllTaskFinish());
        // Splitting on the window id gives one piece more than its count, here two alerts.
        Assert.Equal(2, shown.ToString().Split("WindowID_AlertBoxViewPop").Length - 1);
        Assert.Contains("非法的手机号码", shown.ToString());
    }
}
