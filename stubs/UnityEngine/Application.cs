// Stand-in for Unity's engine: the device's network state, settable by the host.
namespace UnityEngine
{
    public static class Application
    {
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
    }
}
