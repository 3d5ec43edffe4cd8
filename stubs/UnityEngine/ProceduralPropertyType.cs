// Stand-in for the engine's ProceduralPropertyType.
namespace UnityEngine
{
    public enum ProceduralPropertyType
    {
    }
}
