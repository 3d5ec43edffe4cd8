// Stand-in for the engine's TreeInstance.
namespace UnityEngine
{
    public partial struct TreeInstance
    {
        public Vector3 position;
        public float widthScale;
        public float heightScale;
        public Color color;
        public Color lightmapColor;
        public int prototypeIndex;
    }
}
