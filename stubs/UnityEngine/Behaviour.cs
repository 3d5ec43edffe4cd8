// Stand-in for the engine's Behaviour: a component that can be enabled or disabled.
namespace UnityEngine
{
    public partial class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }
}
