// Stand-in for the engine's HumanDescription: how a model's bones map to a human skeleton.
namespace UnityEngine
{
    public partial struct HumanDescription
    {
    }
}
