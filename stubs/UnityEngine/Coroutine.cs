// Stand-in for Unity's engine: a running coroutine and what it waits on.
using System.Collections;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly string methodName;
        internal readonly IEnumerator routine;
        internal bool done;
        internal float resumeAt;

        internal Coroutine(MonoBehaviour owner, string methodName, IEnumerator routine)
        {
            this.owner = owner;
            this.methodName = methodName;
            this.routine = routine;
        }

        internal object Current
        {
            get { return routine.Current; }
        }

        /// <summary>Due in the frame's last pass: after null, a WaitForSeconds whose time has come, or a WWW that is done.</summary>
        internal bool DueAfterUpdate
        {
            get
            {
                if (Current is WaitForFixedUpdate)
                    return false;
                if (Current is WaitForSeconds)
                    return Time.time >= resumeAt;
                if (Current is WWW www)
                    return www.isDone;
                return true;
            }
        }

        internal void Resume()
        {
            try
            {
                if (!routine.MoveNext())
                    done = true;
                else if (Current is WaitForSeconds wait)
                    resumeAt = Time.time + wait.seconds;
            }
            catch (System.Exception e)
            {
                // As in Unity, an exception ends the coroutine and is logged.
                done = true;
                System.Console.Error.WriteLine(e);
            }
        }
    }
}
