// Stand-in for the engine's LightProbes.
namespace UnityEngine
{
    public sealed partial class LightProbes : Object
    {
        public Vector3[] positions => new Vector3[0];
        public float[] coefficients { get; set; } = new float[0];
        public int count => positions.Length;
        public int cellCount => 0;

        /// <summary>
        /// Leaves coefficients untouched; Unity fills them in.
        /// </summary>
        public void GetInterpolatedLightProbe(Vector3 position, Renderer renderer, float[] coefficients)
        {
        }
    }
}
