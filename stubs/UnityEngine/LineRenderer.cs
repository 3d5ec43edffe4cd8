// Stand-in for the engine's LineRenderer: nothing is drawn.
namespace UnityEngine
{
    public partial class LineRenderer : Renderer
    {
        public bool useWorldSpace { get; set; } = true;

        public void SetColors(Color start, Color end)
        {
        }

        /// <summary>
        /// Positions are not stored here.
        /// </summary>
        public void SetPosition(int index, Vector3 position)
        {
        }

        public void SetVertexCount(int count)
        {
        }

        public void SetWidth(float start, float end)
        {
        }
    }
}
