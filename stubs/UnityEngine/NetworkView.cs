// Stand-in for the engine's NetworkView: it keeps its settings; no RPC leaves the machine.
namespace UnityEngine
{
    public partial class NetworkView : Behaviour
    {
        public Component observed { get; set; }
        public NetworkStateSynchronization stateSynchronization { get; set; }
        public NetworkViewID viewID { get; set; }
        public int group { get; set; }
        public bool isMine => viewID.isMine;
        public NetworkPlayer owner => viewID.owner;

        // No view ID is ever assigned here, so no view can be found by one.
        public static NetworkView Find(NetworkViewID viewID)
        {
            return null;
        }

        public void RPC(string name, RPCMode mode, params object[] args)
        {
        }

        public void RPC(string name, NetworkPlayer target, params object[] args)
        {
        }

        public bool SetScope(NetworkPlayer player, bool relevancy)
        {
            return false;
        }
    }
}
