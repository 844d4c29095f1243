// Stand-in for the Unity engine, which doesn't run here: only the members that src/ calls.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class SerializeField : Attribute
    {
    }

    public static class Application
    {
        /// <summary>
        /// This stub prints the URL to the console, whereas Unity would open it.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine(url);
        }
    }

    public static class SystemInfo
    {
        public static string operatingSystem => Environment.OSVersion.VersionString;
        public static string deviceModel => Environment.MachineName;
    }

    public struct Resolution
    {
        public int width;
        public int height;

        public override string ToString()
        {
            return width + " x " + height;
        }
    }

    public static class Screen
    {
        public static Resolution currentResolution;
    }

    public class WWW
    {
        public static string EscapeURL(string s)
        {
            return System.Net.WebUtility.UrlEncode(s);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
