// Stand-in for Unity's engine: scene view drawing; what is drawn is kept in EngineHost.SceneViewGizmos.
namespace UnityEngine
{
    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        public static void DrawSphere(Vector3 center, float radius)
        {
            EngineHost.SceneViewGizmos.Add((center, radius, color));
        }
    }
}
