// Stand-in for the Unity engine's player loop: the objects of the scene, Awake, OnEnable and Start for
// their scripts, coroutines in simulated time, OnDisable when an object is hidden, OnMouseDown on a click.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        /// <summary>
        /// Every frame advances time by a fixed 0.05 seconds, unlike Unity, where frame time
        /// varies.
        /// </summary>
        public const float deltaTime = 0.05f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();

        public static float time { get; private set; }

        // A new scene: every object that DontDestroyOnLoad does not keep goes.
        public static void NewScene()
        {
            foreach (GameObject root in objects.Where(o => !o.keep && o.transform.parent == null).ToList())
                Destroy(root);
        }

        /// <summary>
        /// A frame here sends Awake, OnEnable and Start and steps coroutines, but it never sends
        /// Update or LateUpdate, which Unity calls on every enabled script each frame.
        /// </summary>
        public static void Frame()
        {
            foreach (MonoBehaviour script in Scripts())
            {
                if (!script.gameObject.activeInHierarchy)
                    continue;
                if (!script.awoken)
                {
                    script.awoken = true;
                    Send(script, "Awake");
                }
                if (script.enabled && !script.enableSent && script.gameObject.activeInHierarchy)
                {
                    script.enableSent = true;
                    Send(script, "OnEnable");
                }
            }
            foreach (MonoBehaviour script in Scripts())
            {
                if (script.enabled && !script.started && script.gameObject.activeInHierarchy)
                {
                    script.started = true;
                    Send(script, "Start");
                }
            }
            foreach (Routine routine in routines.ToList())
                if (!routine.Step())
                    routines.Remove(routine);
            time += deltaTime;
        }

        public static void Run(float seconds)
        {
            for (float end = time + seconds; time < end;)
                Frame();
        }

        // The player clicks the object: its scripts get OnMouseDown when it shows and its Collider2D is enabled.
        public static void Click(GameObject clicked)
        {
            Collider2D collider = clicked.GetComponent<Collider2D>();
            if (clicked.activeInHierarchy && collider != null && collider.enabled)
                foreach (MonoBehaviour script in clicked.components.OfType<MonoBehaviour>().ToList())
                    Send(script, "OnMouseDown");
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Routine started = new Routine(owner, routine);
            if (started.Step())
                routines.Add(started);
        }

        internal static void Disable(GameObject hidden)
        {
            foreach (MonoBehaviour script in hidden.components.OfType<MonoBehaviour>().Where(s => s.enableSent).ToList())
            {
                script.enableSent = false;
                Send(script, "OnDisable");
            }
            foreach (Transform child in hidden.transform.children.ToList())
                if (child.gameObject.activeSelf)
                    Disable(child.gameObject);
        }

        /// <summary>
        /// Destruction here is immediate and sends no OnDisable or OnDestroy, unlike Unity, which
        /// calls both on a destroyed script's behaviour.
        /// </summary>
        internal static void Destroy(GameObject destroyed)
        {
            destroyed.destroyed = true;
            destroyed.components.ForEach(component => component.destroyed = true);
            objects.Remove(destroyed);
            destroyed.transform.parent = null;
            foreach (Transform child in destroyed.transform.children.ToList())
                Destroy(child.gameObject);
        }

        static List<MonoBehaviour> Scripts()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        // Unity finds a message by its name, whatever its access, in the script's class or a base class.
        static void Send(MonoBehaviour script, string message)
        {
            for (Type type = script.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method == null)
                    continue;
                try
                {
                    method.Invoke(script, null);
                }
                catch (TargetInvocationException e)
                {
                    LogException(e.InnerException, type.Name + "." + message);
                }
                return;
            }
        }

        /// <summary>
        /// Only the exception's type and message go to Debug.Log, while Unity logs the whole
        /// exception, with its stack trace, as an error.
        /// </summary>
        static void LogException(Exception e, string where)
        {
            Debug.Log(e.GetType().Name + " in " + where + ": " + e.Message);
        }

        // A coroutine: null waits a frame, WaitForSeconds simulated time, a nested IEnumerator or a WWW until done.
        sealed class Routine
        {
            readonly MonoBehaviour owner;
            readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
            float resumeAt;

            public Routine(MonoBehaviour owner, IEnumerator routine)
            {
                this.owner = owner;
                stack.Push(routine);
            }

            // False once the coroutine has ended, or its object no longer shows.
            public bool Step()
            {
                if (!owner.gameObject.activeInHierarchy)
                    return false;
                if (time < resumeAt)
                    return true;
                try
                {
                    while (stack.Count > 0)
                    {
                        IEnumerator top = stack.Peek();
                        if (!top.MoveNext())
                        {
                            stack.Pop();
                            continue;
                        }
                        switch (top.Current)
                        {
                            case IEnumerator nested:
                                stack.Push(nested);
                                continue;
                            case WaitForSeconds wait:
                                resumeAt = time + wait.seconds;
                                return true;
                            case WWW www:
                                www.Wait();
                                return true;
                            default:
                                return true;
                        }
                    }
                }
                catch (Exception e)
                {
                    LogException(e, owner.GetType().Name + " coroutine");
                }
                return false;
            }
        }
    }
}
