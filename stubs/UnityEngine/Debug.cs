// Stand-in for the engine's Debug: a message goes to the log callbacks registered with Application;
// lines and rays are not drawn.
using System;

namespace UnityEngine
{
    public sealed partial class Debug
    {
        public static bool developerConsoleVisible { get; set; }
        public static bool isDebugBuild { get; set; }

        public static void Log(object message)
        {
            Application.Log(message, LogType.Log);
        }

        /// <summary>
        /// The context object is dropped here, while Unity links the message to it in the editor
        /// console.
        /// </summary>
        public static void Log(object message, Object context)
        {
            Log(message);
        }

        public static void LogWarning(object message)
        {
            Application.Log(message, LogType.Warning);
        }

        public static void LogWarning(object message, Object context)
        {
            LogWarning(message);
        }

        public static void LogError(object message)
        {
            Application.Log(message, LogType.Error);
        }

        public static void LogError(object message, Object context)
        {
            LogError(message);
        }

        public static void LogException(Exception exception)
        {
            Application.Log(exception, LogType.Exception);
        }

        public static void LogException(Exception exception, Object context)
        {
            LogException(exception);
        }

        /// <summary>
        /// Drawing calls do nothing here, while Unity draws the lines in the Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest)
        {
        }

        /// <summary>
        /// Does nothing here, while Unity pauses the editor.
        /// </summary>
        public static void Break()
        {
        }

        public static void DebugBreak()
        {
        }

        public static void ClearDeveloperConsole()
        {
        }
    }
}
