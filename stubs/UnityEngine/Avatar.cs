// Stand-in for the engine's Avatar: an avatar made by AvatarBuilder is valid, and human where built from a human description.
namespace UnityEngine
{
    public partial class Avatar : Object
    {
        public bool isValid { get; internal set; }
        public bool isHuman { get; internal set; }
    }
}
