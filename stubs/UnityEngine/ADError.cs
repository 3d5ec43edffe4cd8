// Stand-in for the engine's ADError.
namespace UnityEngine
{
    public sealed partial class ADError
    {
        public ADErrorCode code { get; }
        public string description { get; }
        public string reason { get; }
    }
}
