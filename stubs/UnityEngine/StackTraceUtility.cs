// Stand-in for the engine's StackTraceUtility: stack traces as text.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public partial class StackTraceUtility
    {
        public static string ExtractStackTrace()
        {
            return new StackTrace(1, false).ToString();
        }

        /// <summary>The exception's type and message, then its stack trace; anything else gives "".</summary>
        public static string ExtractStringFromException(object exception)
        {
            if (!(exception is Exception e))
                return "";
            return e.GetType().Name + ": " + e.Message + "\n" + (e.StackTrace ?? "");
        }
    }
}
