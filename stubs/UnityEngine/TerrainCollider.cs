// Stand-in for the engine's TerrainCollider.
namespace UnityEngine
{
    public partial class TerrainCollider : Collider
    {
        public TerrainData terrainData { get; set; }
    }
}
