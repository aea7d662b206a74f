// Stand-in for Unity's engine: a coroutine waits for the next FixedUpdate.
namespace UnityEngine
{
    public sealed class WaitForFixedUpdate
    {
    }
}
