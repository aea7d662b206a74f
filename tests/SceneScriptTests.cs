/*
 * Tests scene behaviour scripts and the device-ID helpers. Each test builds game objects, advances
 * the engine with EngineHost.Step, and compares transforms, material colours, gizmos or stored
 * preferences with values worked out in the test. Objects are made through Make so that Dispose
 * can destroy them after each test. Engine state is shared, so the tests run one at a time.
 */
using UnityEngine;
using Xunit;

// The stand-in engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SceneScriptTests : IDisposable
{
    /// <summary>
    /// Holds the objects created by Make so that Dispose can remove them when the test ends.
    /// </summary>
    readonly List<GameObject> scene = new List<GameObject>();

    GameObject Make(string name)
    {
        var gameObject = new GameObject(name);
        scene.Add(gameObject);
        return gameObject;
    }

    public void Dispose()
    {
        foreach (var gameObject in scene)
            UnityEngine.Object.Destroy(gameObject);
    }

    /// <summary>
    /// Two floats count as equal when they are within 1e-4 of each other, which absorbs
    /// single-precision rounding from per-frame updates.
    /// </summary>
    static void Near(float expected, float actual) => Assert.InRange(actual, expected - 1e-4f, expected + 1e-4f);

    static void Near(Vector3 expected, Vector3 actual)
    {
        Near(expected.x, actual.x);
        Near(expected.y, actual.y);
        Near(expected.z, actual.z);
    }

    [Fact]
    public void AnimateScriptBobsTiltsAndBreathesOnFixedUpdate()
    {
        var coin = Make("coin");
        coin.transform.localPosition = new Vector3(1, 2, 3);
        coin.transform.localEulerAngles = new Vector3(0, 0, 10);
        coin.transform.localScale = new Vector3(2, 2, 2);
        coin.AddComponent<AnimateScript>();

        // Replays the expected motion. Each 0.02 s step advances the phase by 0.1, so after 20
        // frames the angle is 2.0 and sin is about 0.909. Rise sums 0.005 * sin over every frame,
        // while tilt and scale depend only on the last sin.
        float angle = 0, rise = 0, sin = 0;
        for (int frame = 0; frame < 20; frame++)
        {
            EngineHost.Step(0.02f);
            angle += 0.1f;
            sin = (float)Math.Sin(angle);
            rise += 0.005f * sin;
        }
        Near(new Vector3(1, 2 + rise, 3), coin.transform.localPosition);
        Near(new Vector3(0, 0, 10 + 4 * sin), coin.transform.localEulerAngles);
        Near(new Vector3(2 + 0.05f * sin, 2 + 0.05f * sin, 2), coin.transform.localScale);
    }

    [Fact]
    public void AwakeForLoadingUIShowsTheLoadingUI()
    {
        var ui = Make("LoadingUI");
        ui.SetActive(false);
        var loader = Make("Loader");
        // The loader starts inactive so its Awake does not run when the component is added.
        // Activating it later is what triggers Awake.
        loader.SetActive(false);
        loader.AddComponent<AwakeForLoadingUI>().UI = ui.transform;
        Assert.False(ui.activeSelf);

        loader.SetActive(true);
        Assert.True(ui.activeSelf);
    }

    [Fact]
    public void ChangeMaterialColorDriftsBothRoadsToOneRandomColourEveryTenSeconds()
    {
        var road = new Material();
        var road2 = new Material();
        var changer = Make("road").AddComponent<ChangeMaterialColor>();
        changer.roadMaterial = road;
        changer.roadMaterial2 = road2;

        // 100 steps of 0.1 s bring the clock to about ten seconds, still short of the first colour
        // change, so both materials stay white.
        for (int frame = 0; frame < 100; frame++)
            EngineHost.Step(0.1f);
        Assert.Equal(Color.white, road.GetColor("_Color"));
        Assert.Equal(Color.white, road2.GetColor("_Color"));

        // The extra half second crosses the ten-second mark.
        EngineHost.Step(0.5f);
        Color changed = road.GetColor("_Color");
        Assert.Equal(changed, road2.GetColor("_Color"));
        Assert.NotEqual(Color.white, changed);
        // Two Lerps of 0.01 from white in the changing frame: white + (target - white) * (1 - 0.99^2).
        var target = new[] { changed.r, changed.g, changed.b }.Select(c => (c - 0.9801f) / 0.0199f).ToArray();
        foreach (float c in target)
        {
            // Each recovered target component must lie between 0 and 0.99 and be a whole multiple
            // of 0.01, within tolerance.
            Assert.InRange(c, -0.001f, 0.991f);
            Near(MathF.Round(c * 100) / 100, c);
        }
        Near(1, changed.a);

        // One more frame applies a single Lerp of 0.01 toward the same target colour.
        EngineHost.Step(0.1f);
        Color next = road2.GetColor("_Color");
        Near(changed.r + (target[0] - changed.r) * 0.01f, next.r);
        Near(changed.b + (target[2] - changed.b) * 0.01f, next.b);
    }

    [Fact]
    public void DrawGizmosDrawsASphereOfItsColourAndSize()
    {
        var spawn = Make("spawn");
        spawn.transform.position = new Vector3(4, 5, 6);
        spawn.AddComponent<DrawGizmos>();
        EngineHost.Step(0.02f);

        // Assert.Single also checks that exactly one gizmo was recorded.
        var sphere = Assert.Single(EngineHost.SceneViewGizmos);
        Near(new Vector3(4, 5, 6), sphere.center);
        Assert.Equal((0.5f, Color.red), (sphere.radius, sphere.color));
    }

    [Fact]
    public void DeviceIdIsMadeOnceAndStoredEncrypted()
    {
        // Clears preferences so that no ID left by an earlier test is read.
        PlayerPrefs.DeleteAll();
        Assert.Equal(string.Empty, NetConstants.GetUserID());

        string deviceId = NetConstants.GetDeviceID();
        Assert.Equal(SystemInfo.deviceUniqueIdentifier + "101", deviceId);
        string stored = PlayerPrefs.GetString(NetConstants.KSeesionDeviceID);
        Assert.NotEmpty(stored);
        // The stored value must not contain the raw identifier in readable form.
        Assert.DoesNotContain(SystemInfo.deviceUniqueIdentifier, stored);

        // Later calls read what is stored.
        EncryptedPlayerPrefs.SetString(NetConstants.KSeesionDeviceID, "stored-device");
        Assert.Equal("stored-device", NetConstants.GetDeviceID());
        EncryptedPlayerPrefs.SetString(NetConstants.KSessionUserID, "u42");
        Assert.Equal("u42", NetConstants.GetUserID());
        // Leaves preferences empty for later tests.
        PlayerPrefs.DeleteAll();
    }
}
