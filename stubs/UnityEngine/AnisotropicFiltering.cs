// Stand-in for the engine's AnisotropicFiltering.
namespace UnityEngine
{
    public enum AnisotropicFiltering
    {
    }
}
