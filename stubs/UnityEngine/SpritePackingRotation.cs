// Stand-in for the engine's SpritePackingRotation.
namespace UnityEngine
{
    public enum SpritePackingRotation
    {
    }
}
