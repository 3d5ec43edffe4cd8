// Stand-in for the engine's GradientColorKey.
namespace UnityEngine
{
    public partial struct GradientColorKey
    {
        public Color color;
        public float time;

        public GradientColorKey(Color col, float time)
        {
            color = col;
            this.time = time;
        }
    }
}
