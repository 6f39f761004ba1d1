// Stand-in for the Unity engine, which does not run here; Quit() only records the request.
namespace UnityEngine
{
    public enum RuntimePlatform { Android, LinuxPlayer }

    public static class Application
    {
        public static RuntimePlatform platform;
        public static string persistentDataPath;
        public static bool quitRequested;

        public static void Quit()
        {
            quitRequested = true;
        }
    }
}
