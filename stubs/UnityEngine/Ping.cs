// Stand-in for the engine's Ping: no packet is sent, so the ping is never done.
namespace UnityEngine
{
    public sealed partial class Ping
    {
        public Ping(string address)
        {
            ip = address;
        }

        public string ip { get; }
        public bool isDone => false;

        // -1 until a ping is done.
        public int time => -1;

        public void DestroyPing()
        {
        }
    }
}
