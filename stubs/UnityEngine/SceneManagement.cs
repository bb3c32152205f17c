// Stand-in for the Unity engine: scene loading. No scene files exist, so a loaded scene is empty;
// the load happens at the end of the frame that asked for it.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }

        // host side
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene active, pending;
        static bool loading;

        // host side: how many scenes have loaded since the start
        public static int Loads { get; private set; }

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName) => Load(new Scene { name = sceneName, buildIndex = -1 });

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            Load(new Scene { name = "#" + sceneBuildIndex, buildIndex = sceneBuildIndex });
            return new AsyncOperation();
        }

        static void Load(Scene scene)
        {
            pending = scene;
            loading = true;
        }

        // host side: the scene the program starts in
        public static void Reset(string name = "main", int buildIndex = 0)
        {
            active = new Scene { name = name, buildIndex = buildIndex };
            loading = false;
            Loads = 0;
        }

        internal static void Finish()
        {
            if (!loading)
                return;
            loading = false;
            Player.Unload();
            active = pending;
            Loads++;
        }
    }
}
