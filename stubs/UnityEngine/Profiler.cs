// Stand-in for the engine's Profiler: settings that keep the value last set; nothing is measured.
namespace UnityEngine
{
    public sealed partial class Profiler
    {
        public static bool supported { get; set; }
        public static bool enabled { get; set; }
        public static string logFile { get; set; } = "";
        public static bool enableBinaryLog { get; set; }
        public static uint usedHeapSize { get; set; }

        public static void AddFramesFromFile(string file)
        {
        }

        public static void BeginSample(string name)
        {
        }

        public static void BeginSample(string name, Object targetObject)
        {
        }

        public static void EndSample()
        {
        }

        /// <summary>
        /// Always 0 in this stub, whereas Unity returns the object's native memory size in bytes.
        /// </summary>
        public static int GetRuntimeMemorySize(Object o)
        {
            return 0;
        }

        public static uint GetMonoHeapSize()
        {
            return 0;
        }

        public static uint GetMonoUsedSize()
        {
            return 0;
        }

        public static uint GetTotalAllocatedMemory()
        {
            return 0;
        }

        public static uint GetTotalUnusedReservedMemory()
        {
            return 0;
        }

        public static uint GetTotalReservedMemory()
        {
            return 0;
        }
    }
}
