// Stand-in for the engine's Network: no server is contacted and no socket is opened, so nothing
// connects, the peer stays disconnected and the calls that would start a session return an error.
namespace UnityEngine
{
    public sealed partial class Network
    {
        public static string incomingPassword { get; set; }
        public static NetworkLogLevel logLevel { get; set; }
        public static int maxConnections { get; set; }
        public static int minimumAllocatableViewIDs { get; set; }
        /// <summary>
        /// Starts false here; Unity's message queue runs by default.
        /// </summary>
        public static bool isMessageQueueRunning { get; set; }
        /// <summary>
        /// Starts at 0 here; Unity sends 15 times a second by default.
        /// </summary>
        public static float sendRate { get; set; }
        public static string connectionTesterIP { get; set; }
        public static int connectionTesterPort { get; set; }
        public static string natFacilitatorIP { get; set; }
        public static int natFacilitatorPort { get; set; }
        public static bool useProxy { get; set; }
        public static string proxyIP { get; set; }
        public static int proxyPort { get; set; }
        public static string proxyPassword { get; set; }

        public static NetworkPlayer[] connections => new NetworkPlayer[0];
        public static bool isClient => false;
        public static bool isServer => false;
        public static NetworkPeerType peerType => default(NetworkPeerType);
        public static NetworkPlayer player => default(NetworkPlayer);
        public static double time => 0.0;

        public static NetworkConnectionError InitializeServer(int connections, int listenPort, bool useNat)
        {
            return NetworkConnectionError.CreateSocketOrThreadFailure;
        }

        public static void InitializeSecurity()
        {
        }

        public static NetworkConnectionError Connect(string IP, int remotePort)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(string IP, int remotePort, string password)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(string[] IPs, int remotePort)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(string[] IPs, int remotePort, string password)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(string GUID)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(string GUID, string password)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(HostData hostData)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static NetworkConnectionError Connect(HostData hostData, string password)
        {
            return NetworkConnectionError.ConnectionFailed;
        }

        public static void Disconnect()
        {
        }

        public static void Disconnect(int timeout)
        {
        }

        public static void CloseConnection(NetworkPlayer target, bool sendDisconnectionNotification)
        {
        }

        // Without a session no view ID can be allocated.
        public static NetworkViewID AllocateViewID()
        {
            return NetworkViewID.unassigned;
        }

        public static Object Instantiate(Object prefab, Vector3 position, Quaternion rotation, int group)
        {
            return null;
        }

        public static void Destroy(NetworkViewID viewID)
        {
        }

        public static void Destroy(GameObject gameObject)
        {
        }

        public static void DestroyPlayerObjects(NetworkPlayer playerID)
        {
        }

        public static void RemoveRPCs(NetworkPlayer playerID)
        {
        }

        public static void RemoveRPCs(NetworkPlayer playerID, int group)
        {
        }

        public static void RemoveRPCs(NetworkViewID viewID)
        {
        }

        public static void RemoveRPCsInGroup(int group)
        {
        }

        public static void SetLevelPrefix(int prefix)
        {
        }

        public static void SetSendingEnabled(int group, bool enabled)
        {
        }

        public static void SetSendingEnabled(NetworkPlayer player, int group, bool enabled)
        {
        }

        public static void SetReceivingEnabled(NetworkPlayer player, int group, bool enabled)
        {
        }

        // No ping has been measured: -1.
        public static int GetLastPing(NetworkPlayer player)
        {
            return -1;
        }

        public static int GetAveragePing(NetworkPlayer player)
        {
            return -1;
        }

        /// <summary>
        /// Always false here, whatever addresses the machine has; Unity checks its network
        /// interfaces.
        /// </summary>
        public static bool HavePublicAddress()
        {
            return false;
        }

        // The test needs the connection tester server, so it never gets past Undetermined.
        public static ConnectionTesterStatus TestConnection()
        {
            return ConnectionTesterStatus.Undetermined;
        }

        public static ConnectionTesterStatus TestConnection(bool forceTest)
        {
            return ConnectionTesterStatus.Undetermined;
        }

        public static ConnectionTesterStatus TestConnectionNAT()
        {
            return ConnectionTesterStatus.Undetermined;
        }

        public static ConnectionTesterStatus TestConnectionNAT(bool forceTest)
        {
            return ConnectionTesterStatus.Undetermined;
        }
    }
}
