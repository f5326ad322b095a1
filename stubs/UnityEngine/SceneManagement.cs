// Stand-in for UnityEngine.SceneManagement: the build's scenes, which the host supplies, by index and name.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        internal static (string name, Action build)[] scenes;
        internal static int pending = -1;
        static Scene active;

        public static Scene GetActiveScene()
        {
            return active;
        }

        /// <summary>
        /// Takes effect at the end of the frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            pending = sceneBuildIndex;
        }

        public static void LoadScene(string sceneName)
        {
            pending = IndexOf(sceneName);
        }

        internal static int IndexOf(string sceneName)
        {
            int index = Array.FindIndex(scenes, s => s.name == sceneName);
            if (index < 0)
            {
                throw new ArgumentException("Scene '" + sceneName + "' is not in the build");
            }
            return index;
        }

        /// <summary>
        /// Replaces the scene's objects, all but those passed to DontDestroyOnLoad.
        /// </summary>
        internal static void Load(int index)
        {
            GameObject.all.RemoveAll(g => !g.root.kept);
            pending = -1;
            active = new Scene { name = scenes[index].name };
            Time.levelFrame = Time.frame;
            scenes[index].build();
        }
    }
}
