// Stand-in for the engine's HostData: a plain record of fields.
namespace UnityEngine
{
    public sealed partial class HostData
    {
        public bool useNat;
        public string gameType;
        public string gameName;
        public int connectedPlayers;
        public int playerLimit;
        public string[] ip;
        public int port;
        public bool passwordProtected;
        public string comment;
        public string guid;
    }
}
