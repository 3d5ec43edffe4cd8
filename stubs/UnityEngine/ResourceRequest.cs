// Stand-in for the engine's ResourceRequest: the AsyncOperation that Resources.LoadAsync gives.
namespace UnityEngine
{
    public partial class ResourceRequest : AsyncOperation
    {
        public Object asset { get; set; }
    }
}
