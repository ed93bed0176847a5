// A plain stand-in for the Unity engine, which can't be had here: only the members that the game and
// the hot-fix call, and PlayerLoop.Run in place of the engine's own frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class GameObject
    {
        /// <summary>
        /// Runs the new component's Awake at once, as the engine does.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            PlayerLoop.behaviours.Add(component);
            component.Send("Awake");
            return component;
        }

        public T GetComponent<T>() where T : MonoBehaviour
        {
            return (T)PlayerLoop.behaviours.Find(c => c.gameObject == this && c is T);
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
        internal bool started;

        /// <summary>
        /// Runs the routine up to its first yield now; PlayerLoop.Run resumes it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.Step(routine);
        }

        internal void Send(string message)
        {
            GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public static class PlayerLoop
    {
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<(IEnumerator routine, double at)> waiting = new List<(IEnumerator, double)>();

        private static double Now { get { return Environment.TickCount64 / 1000.0; } }

        internal static void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                waiting.Add((routine, Now + (routine.Current is WaitForSeconds wait ? wait.seconds : 0)));
            }
        }

        /// <summary>
        /// Runs a frame every tenth of a second for the given time: Start before a component's first
        /// Update, then Update, then each coroutine whose wait is over.
        /// </summary>
        public static void Run(float seconds)
        {
            double end = Now + seconds;
            while (Now < end)
            {
                foreach (MonoBehaviour behaviour in behaviours.ToArray())
                {
                    if (!behaviour.started)
                    {
                        behaviour.started = true;
                        behaviour.Send("Start");
                    }
                    behaviour.Send("Update");
                }
                foreach ((IEnumerator routine, double at) in waiting.ToArray())
                {
                    if (at <= Now)
                    {
                        waiting.Remove((routine, at));
                        Step(routine);
                    }
                }
                Thread.Sleep(100);
            }
        }
    }
}
