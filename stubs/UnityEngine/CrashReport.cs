// Stand-in for the engine's CrashReport: no crash has been reported here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class CrashReport
    {
        private static readonly List<CrashReport> kept = new List<CrashReport>();

        public DateTime time { get; set; }
        public string text { get; set; } = "";

        public static CrashReport[] reports => kept.ToArray();
        public static CrashReport lastReport => kept.Count > 0 ? kept[kept.Count - 1] : null;

        public void Remove()
        {
            kept.Remove(this);
        }

        public static void RemoveAll()
        {
            kept.Clear();
        }
    }
}
