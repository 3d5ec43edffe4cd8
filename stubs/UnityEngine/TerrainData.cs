// Stand-in for the engine's TerrainData: settings kept as set; the map queries give arrays of the
// requested size filled with defaults.
namespace UnityEngine
{
    public partial class TerrainData : Object
    {
        public PhysicMaterial physicMaterial { get; set; }

        public int heightmapResolution { get; set; }
        public int heightmapWidth => heightmapResolution;
        public int heightmapHeight => heightmapResolution;
        public Vector3 size { get; set; }

        public Vector3 heightmapScale => heightmapResolution > 1
            ? new Vector3(size.x / (heightmapResolution - 1), size.y, size.z / (heightmapResolution - 1))
            : size;

        public int alphamapResolution { get; set; }
        public int alphamapWidth => alphamapResolution;
        public int alphamapHeight => alphamapResolution;
        public int alphamapLayers => splatPrototypes == null ? 0 : splatPrototypes.Length;
        public int baseMapResolution { get; set; }
        public int detailResolution { get; private set; }
        public int detailWidth => detailResolution;
        public int detailHeight => detailResolution;
        public DetailPrototype[] detailPrototypes { get; set; } = new DetailPrototype[0];
        public TreeInstance[] treeInstances { get; set; } = new TreeInstance[0];
        public TreePrototype[] treePrototypes { get; set; } = new TreePrototype[0];
        public SplatPrototype[] splatPrototypes { get; set; } = new SplatPrototype[0];
        public float wavingGrassAmount { get; set; }
        public float wavingGrassSpeed { get; set; }
        public float wavingGrassStrength { get; set; }
        public Color wavingGrassTint { get; set; }

        /// <summary>
        /// Always 0 here; Unity reads the heightmap.
        /// </summary>
        public float GetHeight(int x, int y)
        {
            return 0f;
        }

        public float[,] GetHeights(int xBase, int yBase, int width, int height)
        {
            return new float[height, width];
        }

        /// <summary>
        /// Keeps nothing, so GetHeights still gives zeros afterwards, unlike Unity, which stores
        /// the heights.
        /// </summary>
        public void SetHeights(int xBase, int yBase, float[,] heights)
        {
        }

        public float GetInterpolatedHeight(float x, float y)
        {
            return 0f;
        }

        /// <summary>
        /// Gives the zero vector, where Unity gives a unit surface normal.
        /// </summary>
        public Vector3 GetInterpolatedNormal(float x, float y)
        {
            return Vector3.zero;
        }

        public float GetSteepness(float x, float y)
        {
            return 0f;
        }

        public float[,,] GetAlphamaps(int x, int y, int width, int height)
        {
            return new float[height, width, alphamapLayers];
        }

        public void SetAlphamaps(int x, int y, float[,,] map)
        {
        }

        public int[,] GetDetailLayer(int xBase, int yBase, int width, int height, int layer)
        {
            return new int[height, width];
        }

        public void SetDetailLayer(int xBase, int yBase, int layer, int[,] details)
        {
        }

        /// <summary>
        /// resolutionPerPatch is ignored here; Unity keeps it as well.
        /// </summary>
        public void SetDetailResolution(int detailResolution, int resolutionPerPatch)
        {
            this.detailResolution = detailResolution;
        }

        public int[] GetSupportedLayers(int xBase, int yBase, int totalWidth, int totalHeight)
        {
            return new int[0];
        }

        public void RefreshPrototypes()
        {
        }
    }
}
