// Stand-in for the engine's NetworkViewID.
namespace UnityEngine
{
    public partial struct NetworkViewID
    {
        public static NetworkViewID unassigned => default(NetworkViewID);

        /// <summary>
        /// Always false here; Unity gives true for IDs this peer allocated.
        /// </summary>
        public bool isMine => false;
        public NetworkPlayer owner => default(NetworkPlayer);
    }
}
