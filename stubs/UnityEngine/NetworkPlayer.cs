// Stand-in for the engine's NetworkPlayer: a player's address; no connection stands behind it.
namespace UnityEngine
{
    public partial struct NetworkPlayer
    {
        public NetworkPlayer(string ip, int port)
        {
            ipAddress = ip;
            this.port = port;
        }

        public string ipAddress { get; }
        public int port { get; }
        public string guid => null;
        public string externalIP => null;
        public int externalPort => 0;
    }
}
