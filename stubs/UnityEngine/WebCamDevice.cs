// Stand-in for the engine's WebCamDevice.
namespace UnityEngine
{
    public partial struct WebCamDevice
    {
        public string name { get; }
        public bool isFrontFacing { get; }
    }
}
