// Stand-in for the engine's MasterServer: no master server is contacted, so no host is registered
// and the host list stays empty.
namespace UnityEngine
{
    public sealed partial class MasterServer
    {
        public static string ipAddress { get; set; }
        public static int port { get; set; }
        public static int updateRate { get; set; }
        public static bool dedicatedServer { get; set; }

        public static void RequestHostList(string gameTypeName)
        {
        }

        public static HostData[] PollHostList()
        {
            return new HostData[0];
        }

        public static void RegisterHost(string gameTypeName, string gameName)
        {
        }

        public static void RegisterHost(string gameTypeName, string gameName, string comment)
        {
        }

        public static void UnregisterHost()
        {
        }

        public static void ClearHostList()
        {
        }
    }
}
