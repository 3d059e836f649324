// Stand-in for the Unity engine: only the members that the scripts in src/ call. A loaded scene
// becomes the active one at once; each load is a new Scene, even of the same name.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        readonly int handle;

        internal Scene(string name, int handle)
        {
            this.name = name;
            this.handle = handle;
        }

        public string name { get; }
    }

    public static class SceneManager
    {
        static int loads;
        static Scene active;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName) => active = new Scene(sceneName, ++loads);
    }
}
