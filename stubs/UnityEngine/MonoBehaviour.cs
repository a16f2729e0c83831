// Stand-in for Unity's MonoBehaviour, coroutines and frame loop; not Unity itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction { }

    /// <summary>Resumes a coroutine after the given seconds of game time (scaled by Time.timeScale).</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly string methodName;
        internal readonly IEnumerator routine;
        internal double resumeAt;
        internal int resumeFrame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, string methodName, IEnumerator routine)
        {
            this.owner = owner;
            this.methodName = methodName;
            this.routine = routine;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Host.Start(new Coroutine(this, null, routine));
        }

        /// <summary>Starts the method of that name (private ones too) as a coroutine.</summary>
        public Coroutine StartCoroutine(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started: no such method on " + GetType().Name);
                return null;
            }
            IEnumerator routine;
            try
            {
                routine = (IEnumerator)method.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
            return Host.Start(new Coroutine(this, methodName, routine));
        }

        /// <summary>Stops every coroutine of this behaviour that was started by that name.</summary>
        public void StopCoroutine(string methodName)
        {
            Host.Stop(c => c.owner == this && c.methodName == methodName);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Host.Stop(c => c.owner == this && c.routine == routine);
        }
    }

    /// <summary>
    /// The host's side of the stand-in, what the Unity player does between frames: it keeps the
    /// running coroutines and, on each frame step, advances the game clock and resumes those due.
    /// </summary>
    public static class Host
    {
        static readonly List<Coroutine> running = new List<Coroutine>();

        /// <summary>Game time in seconds since the scene started.</summary>
        public static double time { get; private set; }

        /// <summary>Frames stepped since the scene started.</summary>
        public static int frame { get; private set; }

        internal static Coroutine Start(Coroutine coroutine)
        {
            running.Add(coroutine);
            Resume(coroutine);
            return coroutine;
        }

        internal static void Stop(Predicate<Coroutine> which)
        {
            foreach (var coroutine in running.FindAll(which))
            {
                coroutine.done = true;
            }
            running.RemoveAll(which);
        }

        /// <summary>One frame: game time moves on by deltaTime × Time.timeScale; every coroutine that is due resumes.</summary>
        public static void Step(float deltaTime)
        {
            time += deltaTime * Time.timeScale;
            frame++;
            foreach (var coroutine in running.ToArray())
            {
                if (!coroutine.done && coroutine.resumeFrame <= frame && coroutine.resumeAt <= time)
                {
                    Resume(coroutine);
                }
            }
            running.RemoveAll(c => c.done);
        }

        /// <summary>Runs a message (Awake, Start, a button's handler) as Unity does: an exception is printed and the game goes on.</summary>
        public static void Send(Action message)
        {
            try
            {
                message();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        /// <summary>Ends every coroutine, drops every object and sets the clock back, for a new scene.</summary>
        public static void Clear()
        {
            running.Clear();
            Object.live.Clear();
            time = 0;
            frame = 0;
            Time.timeScale = 1f;
        }

        static void Resume(Coroutine coroutine)
        {
            bool more;
            try
            {
                more = coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more)
            {
                coroutine.done = true;
                return;
            }
            var wait = coroutine.routine.Current as WaitForSeconds;
            coroutine.resumeFrame = frame + 1;
            coroutine.resumeAt = wait == null ? time : time + wait.seconds;
        }
    }
}
