// Stand-in for the Unity engine: only the members these scripts use.
using System;

namespace UnityEngine
{
    public class RuntimeInitializeOnLoadMethodAttribute : Attribute
    {
    }

    public static class Application
    {
        /// <summary>
        /// Settable, and the working directory, unlike Unity's read-only per-app folder.
        /// </summary>
        public static string persistentDataPath = ".";
    }

    public static class Debug
    {
        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }

    public class Object
    {
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class GameObject : Object
    {
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject = new GameObject();
    }
}
