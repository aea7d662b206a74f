// Stand-in for Unity's engine: the player loop. Not Unity's API: the host's part (the example
// and the tests) steps frames with Step, and reads what the scene view drew from SceneViewGizmos.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>The spheres that Gizmos drew in the last repaint of the scene view.</summary>
        public static readonly List<(Vector3 center, float radius, Color color)> SceneViewGizmos = new List<(Vector3, float, Color)>();

        /// <summary>
        /// Runs one frame of the given length: Start for new behaviours, FixedUpdate, the coroutines
        /// waiting on WaitForFixedUpdate, Update, the other coroutines that are due, then the scene
        /// view's repaint with OnDrawGizmos.
        /// </summary>
        public static void Step(float seconds)
        {
            Time.time += seconds;
            foreach (MonoBehaviour behaviour in Running())
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            foreach (MonoBehaviour behaviour in Running())
                Send(behaviour, "FixedUpdate");
            Resume(c => c.Current is WaitForFixedUpdate);
            foreach (MonoBehaviour behaviour in Running())
                Send(behaviour, "Update");
            Resume(c => c.DueAfterUpdate);
            SceneViewGizmos.Clear();
            foreach (MonoBehaviour behaviour in Running())
                Send(behaviour, "OnDrawGizmos");
        }

        internal static void Add(MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
        }

        internal static void Awake(MonoBehaviour behaviour)
        {
            if (behaviour.awoken)
                return;
            behaviour.awoken = true;
            Send(behaviour, "Awake");
        }

        internal static void Remove(Object obj)
        {
            behaviours.RemoveAll(b => b == obj || b.gameObject == obj);
            foreach (Coroutine coroutine in coroutines.Where(c => c.owner == obj || c.owner.gameObject == obj))
                coroutine.done = true;
        }

        internal static Coroutine Start(Coroutine coroutine)
        {
            coroutines.Add(coroutine);
            coroutine.Resume();
            coroutines.RemoveAll(c => c.done);
            return coroutine;
        }

        internal static void Stop(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine coroutine in coroutines.Where(c => c.owner == owner && c.methodName == methodName))
                coroutine.done = true;
        }

        private static MonoBehaviour[] Running()
        {
            return behaviours.Where(b => b.awoken && b.gameObject.activeSelf).ToArray();
        }

        private static void Resume(Func<Coroutine, bool> due)
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
                if (!coroutine.done && due(coroutine))
                    coroutine.Resume();
            coroutines.RemoveAll(c => c.done);
        }

        /// <summary>Calls a Unity message (Awake, Start, Update...) if the script has it, private ones too.</summary>
        private static void Send(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                // As in Unity, a script's exception is logged and the frame goes on.
                Console.Error.WriteLine(e.InnerException);
            }
        }
    }
}
