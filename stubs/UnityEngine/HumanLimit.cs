// Stand-in for the engine's HumanLimit: the range of a human bone's muscles.
namespace UnityEngine
{
    public partial struct HumanLimit
    {
    }
}
