// Stand-in for Unity's engine: the base of what a scene holds.
namespace UnityEngine
{
    public class Object
    {
        /// <summary>Takes a game object out of the scene: its behaviours and coroutines stop.</summary>
        public static void Destroy(Object obj)
        {
            EngineHost.Remove(obj);
        }
    }
}
