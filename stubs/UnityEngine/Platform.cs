// Stand-in for what the engine hands to the screen and the system (UnityEngine: Debug,
// Application, Screen, SleepTimeout, WWW; UnityEngine.SceneManagement.SceneManager;
// UnityEngine.UI.Text). Each thing shown or handed on is one line on standard output.
using System;
using System.Net.Http;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// Fixed false here; the engine answers true in the editor and in development builds.
        /// </summary>
        public static bool isDebugBuild => false;

        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static bool runInBackground;

        public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);

        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

        public static void Quit()
        {
            PlayerPrefs.Save();
            Console.WriteLine("Quit");
            Engine.quit = true;
        }
    }

    public static class Screen
    {
        public static int sleepTimeout;

        public static void SetResolution(int width, int height, bool fullscreen) =>
            Console.WriteLine($"SetResolution {width}x{height}" + (fullscreen ? " fullscreen" : ""));
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    /// <summary>An HTTP GET done in the background.</summary>
    public class WWW
    {
        static readonly HttpClient http = new HttpClient();
        volatile bool done;

        public WWW(string url)
        {
            Console.WriteLine("WWW " + url);
            http.GetByteArrayAsync(url).ContinueWith(t =>
            {
                if (t.IsCompletedSuccessfully) bytes = t.Result;
                else error = t.Exception.InnerException.Message;
                done = true;
            });
        }

        public bool isDone => done;
        public string error { get; private set; }
        public byte[] bytes { get; private set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Only prints the name: unlike the engine, no scene is unloaded or loaded.
        /// </summary>
        public static void LoadScene(string name) => Console.WriteLine("LoadScene " + name);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }
}
