// Stand-in for the Unity engine: objects, components and the messages sent to them by name.
// There is no parent hierarchy: every GameObject stands on its own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver
    }

    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        /// <summary>
        /// Destroys a component, or a whole object with its components, at once; their pending
        /// Invokes and coroutines end with them.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                foreach (Component component in gameObject.components.ToArray())
                {
                    Destroy(component);
                }
                gameObject.destroyed = true;
                PlayerLoop.objects.Remove(gameObject);
            }
            else if (obj is Component component && !component.destroyed)
            {
                component.destroyed = true;
                component.gameObject.components.Remove(component);
            }
        }

        /// <summary>
        /// Keeps the object, or the object of a component, when another scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject gameObject = target is Component component ? component.gameObject : (GameObject)target;
            gameObject.keepOnLoad = true;
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject gameObject in PlayerLoop.objects)
            {
                if (!gameObject.activeSelf)
                {
                    continue;
                }
                foreach (Component component in gameObject.components)
                {
                    if (type.IsInstanceOfType(component))
                    {
                        return component;
                    }
                }
            }
            return null;
        }

        // As in the engine, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            PlayerLoop.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public bool activeSelf { get; private set; }

        public Transform transform { get; }

        public GameObject gameObject
        {
            get { return this; }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The new component wakes at the start of the next frame, so its scene can set its fields
        /// first.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// The first active object with that name; inactive objects are not found.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject gameObject in PlayerLoop.objects)
            {
                if (gameObject.activeSelf && gameObject.name == name)
                {
                    return gameObject;
                }
            }
            return null;
        }

        public void SendMessage(string methodName, object value = null)
        {
            SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        /// <summary>
        /// Calls the method of that name, public or private, with no argument or with value, on each
        /// component that has it.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component component in components.ToArray())
            {
                MethodInfo method = PlayerLoop.FindMethod(component.GetType(), methodName);
                if (method == null || component.destroyed)
                {
                    continue;
                }
                ParameterInfo[] parameters = method.GetParameters();
                object[] arguments = null;
                if (parameters.Length == 1)
                {
                    arguments = new[] { value == null ? null : Convert.ChangeType(value, parameters[0].ParameterType, CultureInfo.InvariantCulture) };
                }
                PlayerLoop.Call(component, method, arguments);
                received = true;
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver on " + name + "!");
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        /// <summary>
        /// Calls the method of that name, public or private, after time seconds.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            PlayerLoop.invokes.Add(new PlayerLoop.Invocation(this, methodName, PlayerLoop.time + time));
        }

        public void StartCoroutine(string methodName)
        {
            MethodInfo method = PlayerLoop.FindMethod(GetType(), methodName);
            if (method == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return;
            }
            StartCoroutine((IEnumerator)PlayerLoop.Call(this, method, null));
        }

        /// <summary>
        /// Runs the routine up to its first yield now, and on from there in later frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.Routine coroutine = new PlayerLoop.Routine(this, routine);
            if (coroutine.Step())
            {
                PlayerLoop.routines.Add(coroutine);
            }
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition { get; set; }

        public Vector3 position
        {
            get { return localPosition; }
            set { localPosition = value; }
        }

        public Quaternion rotation { get; set; }
    }
}
