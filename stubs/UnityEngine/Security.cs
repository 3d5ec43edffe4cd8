// Stand-in for the engine's Security: no server is contacted and no assembly is loaded.
using System.Reflection;

namespace UnityEngine
{
    public sealed partial class Security
    {
        /// <summary>
        /// Always false, as no policy is fetched; Unity returns whether the server sent one.
        /// </summary>
        public static bool PrefetchSocketPolicy(string ip, int atPort)
        {
            return false;
        }

        public static bool PrefetchSocketPolicy(string ip, int atPort, int timeout)
        {
            return false;
        }

        public static Assembly LoadAndVerifyAssembly(byte[] assemblyData)
        {
            return null;
        }

        public static Assembly LoadAndVerifyAssembly(byte[] assemblyData, string authorizationKey)
        {
            return null;
        }

        public static string GetChainOfTrustValue(string name)
        {
            return "";
        }
    }
}
