/*
 * Runs three demonstrations in order: a three-row table is written to a file with MySerializer,
 * read back and printed; a small scene is stepped for 650 frames with periodic reports; and, only
 * when SERVER_AND_PORT is set, four uploads go through UploadProxy while the engine is stepped
 * until the gift request is answered and the WWWLoadModelSet queue is empty.
 */
using FenveNo;
using UnityEngine;

// The library's example: a small data table written and read back with MySerializer.
string path = args.Length > 0 ? args[0] : "table.bin";
// Each row is a different DKObject subclass, so reading it back exercises subtypes, nested lists
// and key-value pairs.
var table = new DKList
{
    dkObjectList = new List<DKObject>
    {
        new DKHero { id = 1, showName = "Runner", skillList = new List<int> { 3, 4 }, star = 2 },
        new DKTaskGroth { id = 2, desc = "Run 1000 m", taskType = TaskType.Growth, groupId = 1,
            jumpCost = new DKKeyValue<int, int> { key = 1, value = 5 } },
        new DKRecharge { id = 3, price = 6f, desc = "60 gems",
            goods = new List<DKKeyValue<int, int>> { new DKKeyValue<int, int> { key = 1, value = 60 } } },
    }
};
var serializer = new MySerializer();
using (var file = File.Create(path))
    serializer.Serialize(file, table);
Console.WriteLine($"wrote {table.dkObjectList.Count} rows to {path} ({new FileInfo(path).Length} bytes)");

DKList loaded;
using (var file = File.OpenRead(path))
    loaded = (DKList)serializer.Deserialize(file, null, typeof(DKList));
foreach (var row in loaded.dkObjectList)
{
    // Fields are picked by the row's runtime type, and any other subclass prints only its type
    // name and id.
    string fields = row switch
    {
        DKHero hero => $"showName={hero.showName} skills=[{string.Join(",", hero.skillList)}] hasSkill(4)={hero.hasSkill(4)}",
        DKTaskGroth task => $"desc={task.desc} taskType={task.taskType} jumpCost={task.jumpCost.key}x{task.jumpCost.value}",
        DKRecharge recharge => $"price={recharge.price} desc={recharge.desc} goods={recharge.goods.Count}",
        _ => "",
    };
    Console.WriteLine($"{row.GetType().Name} id={row.id} {fields}");
}

// The host's part that Unity plays: the objects the game's scene holds, stepped frame by frame.
var loadingUI = new GameObject("LoadingUI");
loadingUI.SetActive(false);
// Kept inactive while the component is added, so UI is already assigned when Unity calls Awake on
// the activation below.
var loader = new GameObject("Loader");
loader.SetActive(false);
loader.AddComponent<AwakeForLoadingUI>().UI = loadingUI.transform;
loader.SetActive(true);
Console.WriteLine($"LoadingUI active after Awake: {loadingUI.activeSelf}");

var coin = new GameObject("Coin");
coin.transform.position = new Vector3(0, 1, 5);
coin.AddComponent<AnimateScript>();
coin.AddComponent<DrawGizmos>();
var road = new GameObject("Road");
var roadMaterial = new Material();
var roadMaterial2 = new Material();
var colorChanger = road.AddComponent<ChangeMaterialColor>();
colorChanger.roadMaterial = roadMaterial;
colorChanger.roadMaterial2 = roadMaterial2;

// There are 650 steps of 0.02 s each, and a report every 130 frames (2.6 s of step time) gives
// five reports.
for (int frame = 1; frame <= 650; frame++)
{
    EngineHost.Step(0.02f);
    if (frame % 130 == 0)
    {
        Console.WriteLine($"t={Time.time:F2}s coin position={coin.transform.localPosition} angles={coin.transform.localEulerAngles} scale={coin.transform.localScale}");
        Console.WriteLine($"        road colours={roadMaterial.GetColor("_Color")} {roadMaterial2.GetColor("_Color")}");
        foreach (var (center, radius, color) in EngineHost.SceneViewGizmos)
            Console.WriteLine($"        gizmo sphere at {center} radius {radius} colour {color}");
    }
}

// The uploads, against the server that SERVER_AND_PORT names (the stand-in server on 127.0.0.1).
if (Environment.GetEnvironmentVariable("SERVER_AND_PORT") == null)
{
    Console.WriteLine("SERVER_AND_PORT is not set: no uploads.");
    // Because this is top-level code, the return ends the whole program.
    return;
}
var queue = new GameObject("Network").AddComponent<WWWLoadModelSet>();
// As a login would: the server's user id is stored, and the local player takes it.
EncryptedPlayerPrefs.SetString(NetConstants.KSessionUserID, "10086");
DKSocialPlayer.PlayerSelf.UserId = "10086";
GameSession.GetPlayerInfo().playerName = "Runner";
GameSession.CurSelectClothesId = 3;

var proxy = UploadProxy.GetInstance();
bool giftAnswered = false;
// The first three uploads print nothing here, and the telephone one passes empty callbacks; only
// the gift's callbacks are watched below.
proxy.DoUploadScore(4200);
proxy.DoUploadName("Runner");
proxy.DoUpdateTelephone("not a number", www => { }, () => { });
proxy.DoSendGift("10010", "5",
    www => { Console.WriteLine($"gift sent, the server answered: {www.text}"); giftAnswered = true; },
    () => { Console.WriteLine("gift failed"); giftAnswered = true; });
// The loop ends once either gift callback has run and the queue reports every task finished, or
// after 1000 frames.
for (int frame = 0; frame < 1000 && !(giftAnswered && queue.IsAllTaskFinish()); frame++)
{
    EngineHost.Step(0.02f);
    // Each frame sleeps about 20 ms of real time so the HTTP replies can arrive, up to about 20 s
    // over 1000 frames.
    Thread.Sleep(20);
}
Console.WriteLine($"uploads done at t={Time.time:F2}s; the player's name is now {DKSocialPlayer.PlayerSelf.NickName}");
