// Stand-in for Unity's engine: only the UnityEngine.Debug members the logger calls.
namespace UnityEngine
{
    public static class Debug
    {
        public static bool isDebugBuild = true;

        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Log("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Log("Error: " + message);
        }
    }
}
