// Stand-in for the Unity engine (not the real engine): scene loading by name or build index.
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        internal Scene(string name) { this.name = name; }

        public string name { get; private set; }
    }

    /// <summary>Loads take effect at the end of the frame, then sceneLoaded lets the host build the scene.</summary>
    public static class SceneManager
    {
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        internal static void Loaded(Scene scene, LoadSceneMode mode)
        {
            if (sceneLoaded != null) sceneLoaded(scene, mode);
        }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

        public static void LoadScene(string sceneName, LoadSceneMode mode) { Engine.LoadScene(sceneName, -1, mode); }

        public static void LoadScene(int sceneBuildIndex) { LoadScene(sceneBuildIndex, LoadSceneMode.Single); }

        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { Engine.LoadScene(null, sceneBuildIndex, mode); }

        public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex)
        {
            Engine.UnloadScene(sceneBuildIndex);
            return new AsyncOperation();
        }
    }
}
