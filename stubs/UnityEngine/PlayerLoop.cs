// Stand-in for the Unity engine: the player loop that the host runs one frame at a time, and the
// game time that follows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        // Timings are met within this margin, so that sums of frame lengths reach them.
        const double Margin = 1e-4;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static double time;
        internal static float deltaTime;
        static int frameCount;

        public static IEnumerable<GameObject> activeObjects
        {
            get { return objects.Where(gameObject => gameObject.activeSelf).ToArray(); }
        }

        /// <summary>
        /// One frame of the given length: Awake, Start, physics, Update, due Invokes, then
        /// coroutines.
        /// </summary>
        public static void Frame(float length)
        {
            deltaTime = length;
            time += length;
            frameCount++;
            Input.BeginFrame();
            foreach (MonoBehaviour behaviour in Live<MonoBehaviour>())
            {
                if (!behaviour.awoken && Runs(behaviour, false))
                {
                    behaviour.awoken = true;
                    // Awake waits for the next Frame here, while Unity calls it as soon as an
                    // active object is loaded or instantiated.
                    Call(behaviour, "Awake");
                }
            }
            foreach (MonoBehaviour behaviour in Live<MonoBehaviour>())
            {
                if (behaviour.awoken && !behaviour.started && Runs(behaviour, true))
                {
                    behaviour.started = true;
                    // The value Call returns is dropped, so a Start declared as IEnumerator only
                    // builds its enumerator here, where Unity would run it as a coroutine.
                    Call(behaviour, "Start");
                }
            }
            foreach (Rigidbody2D body in Live<Rigidbody2D>())
            {
                if (body.gameObject.activeSelf)
                {
                    body.Step(length);
                }
            }
            foreach (MonoBehaviour behaviour in Live<MonoBehaviour>())
            {
                if (behaviour.started && Runs(behaviour, true))
                {
                    Call(behaviour, "Update");
                }
            }
            foreach (Invocation invocation in invokes.ToArray())
            {
                if (invocation.owner.destroyed)
                {
                    invokes.Remove(invocation);
                }
                else if (invocation.due <= time + Margin)
                {
                    invokes.Remove(invocation);
                    Call(invocation.owner, invocation.method);
                }
            }
            foreach (Routine routine in routines.ToArray())
            {
                // Only the destruction of its owner ends a routine here; Unity also stops a
                // MonoBehaviour's coroutines when its GameObject is deactivated.
                if (routine.owner.destroyed || (routine.frame < frameCount && routine.until <= time + Margin && !routine.Step()))
                {
                    routines.Remove(routine);
                }
            }
            Input.EndFrame();
        }

        /// <summary>
        /// Sends a message to every component on an active object, such as OnApplicationPause.
        /// </summary>
        public static void SendToAll(string methodName, object value)
        {
            foreach (GameObject gameObject in activeObjects)
            {
                gameObject.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
            }
        }

        /// <summary>
        /// Ends every object, timer and coroutine and sets the time back to 0, as a new start of the
        /// program would.
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject gameObject in objects.ToArray())
            {
                Object.Destroy(gameObject);
            }
            invokes.Clear();
            routines.Clear();
            time = 0;
            Application.hasQuit = false;
            PlayerPrefs.Forget();
        }

        internal static void LoadScene()
        {
            foreach (GameObject gameObject in objects.ToArray())
            {
                if (!gameObject.keepOnLoad)
                {
                    Object.Destroy(gameObject);
                }
            }
        }

        static bool Runs(Behaviour behaviour, bool needsEnabled)
        {
            return !behaviour.destroyed && behaviour.gameObject.activeSelf && (behaviour.enabled || !needsEnabled);
        }

        static List<T> Live<T>() where T : Component
        {
            return objects.SelectMany(gameObject => gameObject.components).OfType<T>().ToList();
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo method))
            {
                method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
                methods[(type, name)] = method;
            }
            return method;
        }

        static void Call(Component component, string methodName)
        {
            MethodInfo method = FindMethod(component.GetType(), methodName);
            if (method != null && !component.destroyed)
            {
                Call(component, method, null);
            }
        }

        /// <summary>
        /// As in the engine, an exception in a script is logged and the frame goes on.
        /// </summary>
        internal static object Call(Component component, MethodInfo method, object[] arguments)
        {
            try
            {
                return method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            }
            catch (Exception e)
            {
                Debug.LogError(e.GetType().Name + " in " + component.GetType().Name + "." + method.Name + ": " + e.Message);
                return null;
            }
        }

        internal sealed class Invocation
        {
            internal readonly MonoBehaviour owner;
            internal readonly string method;
            internal readonly double due;

            internal Invocation(MonoBehaviour owner, string method, double due)
            {
                this.owner = owner;
                this.method = method;
                this.due = due;
            }
        }

        internal sealed class Routine
        {
            internal readonly MonoBehaviour owner;
            readonly IEnumerator routine;
            internal double until;
            internal int frame;

            internal Routine(MonoBehaviour owner, IEnumerator routine)
            {
                this.owner = owner;
                this.routine = routine;
            }

            /// <summary>
            /// Runs to the next yield; false once the routine has ended.
            /// </summary>
            internal bool Step()
            {
                try
                {
                    if (!routine.MoveNext())
                    {
                        return false;
                    }
                }
                catch (Exception e)
                {
                    Debug.LogError(e.GetType().Name + " in a coroutine of " + owner.GetType().Name + ": " + e.Message);
                    return false;
                }
                // null waits for the next frame, WaitForSeconds for its time.
                until = routine.Current is WaitForSeconds wait ? time + wait.seconds : time;
                // Any yielded value other than WaitForSeconds, such as a nested coroutine, resumes
                // on the next frame here, whereas Unity waits for a yielded Coroutine to finish.
                frame = frameCount;
                return true;
            }
        }
    }

    public static class Time
    {
        public static float time
        {
            get { return (float)PlayerLoop.time; }
        }

        public static float deltaTime
        {
            get { return PlayerLoop.deltaTime; }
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
}
