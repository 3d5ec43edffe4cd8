// Stand-in for the engine's SpritePackingMode.
namespace UnityEngine
{
    public enum SpritePackingMode
    {
    }
}
