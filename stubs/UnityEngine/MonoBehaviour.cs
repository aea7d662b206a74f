// Stand-in for Unity's engine: a script on a game object, with its coroutines.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        internal bool awoken;
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineHost.Start(new Coroutine(this, null, routine));
        }

        /// <summary>Calls this behaviour's method of that name, private ones too, with the value.</summary>
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var routine = (IEnumerator)method.Invoke(this, new[] { value });
            return EngineHost.Start(new Coroutine(this, methodName, routine));
        }

        /// <summary>Stops the coroutines of this behaviour started under that method name.</summary>
        public void StopCoroutine(string methodName)
        {
            EngineHost.Stop(this, methodName);
        }
    }
}
