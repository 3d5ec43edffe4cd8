// Stand-in for the engine's SpriteMeshType.
namespace UnityEngine
{
    public enum SpriteMeshType
    {
    }
}
