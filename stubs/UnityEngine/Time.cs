// Stand-in for Unity's engine: the game's clock, advanced by each frame.
namespace UnityEngine
{
    public static class Time
    {
        /// <summary>Seconds since the game started, at the start of this frame.</summary>
        public static float time { get; internal set; }
    }
}
