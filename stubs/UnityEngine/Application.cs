// Stand-in for the engine's Application: settings that keep the value last set, level loading that
// only records the level, and the log callbacks that Debug's messages go to. No page, URL or file
// is touched.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        private static readonly List<LogCallback> logCallbacks = new List<LogCallback>();

        public static string dataPath { get; set; } = "";
        public static string persistentDataPath { get; set; } = "";
        public static string temporaryCachePath { get; set; } = "";
        public static string streamingAssetsPath { get; set; } = "";
        public static string absoluteURL { get; set; } = "";
        public static string srcValue { get; set; } = "";
        public static string unityVersion { get; set; } = "";
        public static string webSecurityHostUrl { get; set; } = "";
        public static bool webSecurityEnabled { get; set; }
        public static bool isPlaying { get; set; }
        public static bool isEditor { get; set; }
        public static bool isWebPlayer { get; set; }
        public static bool isMobilePlatform { get; set; }
        public static bool isConsolePlatform { get; set; }
        public static bool isLoadingLevel { get; set; }
        public static bool genuine { get; set; }
        public static bool genuineCheckAvailable { get; set; }
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static int streamedBytes { get; set; }
        public static int levelCount { get; set; }
        public static int loadedLevel { get; set; }
        public static string loadedLevelName { get; set; } = "";
        public static RuntimePlatform platform { get; set; }
        public static SystemLanguage systemLanguage { get; set; }
        public static NetworkReachability internetReachability { get; set; }
        public static ThreadPriority backgroundLoadingPriority { get; set; }

        /// <summary>No license is had here.</summary>
        public static bool HasProLicense()
        {
            // Always false in this stub, whereas Unity reports whether a Pro license is active.
            return false;
        }

        public static bool HasUserAuthorization(UserAuthorization mode)
        {
            return false;
        }

        public static AsyncOperation RequestUserAuthorization(UserAuthorization mode)
        {
            return new AsyncOperation();
        }

        public static bool CanStreamedLevelBeLoaded(int levelIndex)
        {
            return false;
        }

        public static bool CanStreamedLevelBeLoaded(string levelName)
        {
            return false;
        }

        public static float GetStreamProgressForLevel(int levelIndex)
        {
            return 0f;
        }

        public static float GetStreamProgressForLevel(string levelName)
        {
            return 0f;
        }

        /// <summary>
        /// Only records the index in loadedLevel, and loadedLevelName is left as it was; unlike
        /// Unity, no scene is loaded.
        /// </summary>
        public static void LoadLevel(int index)
        {
            loadedLevel = index;
        }

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
        }

        public static void LoadLevelAdditive(int index)
        {
        }

        public static void LoadLevelAdditive(string name)
        {
        }

        /// <summary>
        /// Records the level at once and returns an operation whose isDone stays false, whereas in
        /// Unity the operation completes as the level loads.
        /// </summary>
        public static AsyncOperation LoadLevelAsync(int index)
        {
            LoadLevel(index);
            return new AsyncOperation();
        }

        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            LoadLevel(levelName);
            return new AsyncOperation();
        }

        public static AsyncOperation LoadLevelAdditiveAsync(int index)
        {
            return new AsyncOperation();
        }

        public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
        {
            return new AsyncOperation();
        }

        public static void CaptureScreenshot(string filename)
        {
        }

        public static void CaptureScreenshot(string filename, int superSize)
        {
        }

        public static void ExternalCall(string functionName, params object[] args)
        {
        }

        public static void ExternalEval(string script)
        {
        }

        public static void OpenURL(string url)
        {
        }

        public static void Quit()
        {
        }

        public static void CancelQuit()
        {
        }

        public static void RegisterLogCallback(LogCallback handler)
        {
            logCallbacks.Clear();
            if (handler != null)
                logCallbacks.Add(handler);
        }

        public static void RegisterLogCallbackThreaded(LogCallback handler)
        {
            RegisterLogCallback(handler);
        }

        /// <summary>Hands a message to the registered log callbacks.</summary>
        internal static void Log(object message, LogType type)
        {
            // Every callback gets an empty stack trace, where Unity supplies one.
            var condition = message is Exception e ? e.GetType().Name + ": " + e.Message : message?.ToString() ?? "Null";
            foreach (var callback in logCallbacks.ToArray())
                callback(condition, "", type);
        }
    }
}
