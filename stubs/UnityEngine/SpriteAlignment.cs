// Stand-in for the engine's SpriteAlignment.
namespace UnityEngine
{
    public enum SpriteAlignment
    {
    }
}
