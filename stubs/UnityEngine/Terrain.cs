// Stand-in for the engine's Terrain: settings kept as set, nothing drawn or sampled.
using System.Linq;

namespace UnityEngine
{
    public partial class Terrain : MonoBehaviour
    {
        public Material materialTemplate { get; set; }

        public static Terrain activeTerrain => activeTerrains.FirstOrDefault();
        public static Terrain[] activeTerrains => FindObjectsOfType(typeof(Terrain)).Cast<Terrain>().Where(t => t.enabled).ToArray();

        public TerrainData terrainData { get; set; }
        public float basemapDistance { get; set; }
        public bool castShadows { get; set; }
        public bool collectDetailPatches { get; set; }
        public float detailObjectDensity { get; set; }
        public float detailObjectDistance { get; set; }
        public TerrainRenderFlags editorRenderFlags { get; set; }
        public int heightmapMaximumLOD { get; set; }
        public float heightmapPixelError { get; set; }
        public int lightmapIndex { get; set; }
        public float treeBillboardDistance { get; set; }
        public float treeCrossFadeLength { get; set; }
        public float treeDistance { get; set; }
        public int treeMaximumFullLODCount { get; set; }

        public static GameObject CreateTerrainGameObject(TerrainData assignTerrain)
        {
            var gameObject = new GameObject("Terrain", typeof(Terrain), typeof(TerrainCollider));
            gameObject.GetComponent<Terrain>().terrainData = assignTerrain;
            gameObject.GetComponent<TerrainCollider>().terrainData = assignTerrain;
            return gameObject;
        }

        public void AddTreeInstance(TreeInstance instance)
        {
            if (terrainData != null)
                terrainData.treeInstances = (terrainData.treeInstances ?? new TreeInstance[0]).Concat(new[] { instance }).ToArray();
        }

        public void Flush()
        {
        }

        public Vector3 GetPosition()
        {
            return transform.position;
        }

        /// <summary>
        /// Always 0 here, whereas Unity gives the terrain's height under the given world position.
        /// </summary>
        public float SampleHeight(Vector3 worldPosition)
        {
            return 0f;
        }

        /// <summary>
        /// Does nothing here; Unity links the neighbours so that their edges match.
        /// </summary>
        public void SetNeighbors(Terrain left, Terrain top, Terrain right, Terrain bottom)
        {
        }
    }
}
