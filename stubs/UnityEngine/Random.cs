// Stand-in for Unity's engine: random numbers.
namespace UnityEngine
{
    public static class Random
    {
        /// <summary>An int from min up to, not including, max.</summary>
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}
