// Stand-in for the engine's Tree.
namespace UnityEngine
{
    public partial class Tree : Component
    {
        public ScriptableObject data { get; set; }

    }
}
