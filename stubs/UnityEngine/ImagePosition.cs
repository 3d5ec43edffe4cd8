// Stand-in for the engine's ImagePosition.
namespace UnityEngine
{
    public enum ImagePosition
    {
    }
}
