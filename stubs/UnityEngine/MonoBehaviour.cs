// A stand-in for the Unity engine: behaviours and their coroutines.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        internal bool woken;

        /// <summary>
        /// Calls that IEnumerator method of this behaviour and runs it to its first yield at once.
        /// </summary>
        public void StartCoroutine(string methodName)
        {
            IEnumerator routine = Engine.Send(this, methodName) as IEnumerator;
            if (routine != null)
            {
                new Coroutine(this, methodName, routine).MoveNext();
            }
        }

        /// <summary>
        /// Ends every running coroutine of that name on this behaviour.
        /// </summary>
        public void StopCoroutine(string methodName)
        {
            Engine.coroutines.RemoveAll(c => c.owner == this && c.name == methodName);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    internal class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly string name;
        private readonly IEnumerator routine;
        internal int frame;
        internal double resumeAt;

        internal Coroutine(MonoBehaviour owner, string name, IEnumerator routine)
        {
            this.owner = owner;
            this.name = name;
            this.routine = routine;
        }

        /// <summary>
        /// Runs to the next yield; a wait goes on in the first later frame at least its seconds on.
        /// </summary>
        internal void MoveNext()
        {
            Engine.coroutines.Remove(this);
            if (!routine.MoveNext() || !owner.gameObject.activeSelf)
            {
                return;
            }
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            frame = Engine.frame;
            resumeAt = Engine.time + (wait == null ? 0 : wait.seconds);
            Engine.coroutines.Add(this);
        }
    }
}
