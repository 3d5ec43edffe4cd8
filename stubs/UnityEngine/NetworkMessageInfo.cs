// Stand-in for the engine's NetworkMessageInfo.
namespace UnityEngine
{
    public partial struct NetworkMessageInfo
    {
        /// <summary>
        /// Fixed values here; Unity reports the real send time, sender and view.
        /// </summary>
        public double timestamp => 0.0;
        public NetworkPlayer sender => default(NetworkPlayer);
        public NetworkView networkView => null;
    }
}
