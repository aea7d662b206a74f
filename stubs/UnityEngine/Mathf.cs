// Stand-in for Unity's engine: float maths.
namespace UnityEngine
{
    public static class Mathf
    {
        public static float Sin(float f)
        {
            return (float)System.Math.Sin(f);
        }

        public static int Max(int a, int b)
        {
            return a > b ? a : b;
        }
    }
}
