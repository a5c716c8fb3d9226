// Stand-in for the Unity engine: scenes, which the host builds in code and registers by name.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        public static string activeScene { get; private set; }

        /// <summary>
        /// The host registers the code that builds a scene.
        /// </summary>
        public static void AddScene(string name, Action build)
        {
            scenes[name] = build;
        }

        /// <summary>
        /// Destroys every object that DontDestroyOnLoad did not keep and builds the named scene; it
        /// wakes in the next frame.
        /// </summary>
        public static void LoadScene(string name)
        {
            if (!scenes.TryGetValue(name, out Action build))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded");
                return;
            }
            PlayerLoop.LoadScene();
            activeScene = name;
            build();
            Console.WriteLine("scene loaded: " + name);
        }
    }
}
