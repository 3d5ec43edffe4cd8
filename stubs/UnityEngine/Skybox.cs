// Stand-in for the engine's Skybox.
namespace UnityEngine
{
    public sealed partial class Skybox : Behaviour
    {
        public Material material { get; set; }
    }
}
