// Stand-in for the engine's Motion: the base of animation clips.
namespace UnityEngine
{
    public partial class Motion : Object
    {
        public bool ValidateIfRetargetable(bool showWarning)
        {
            return false;
        }
    }
}
