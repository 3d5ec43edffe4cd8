// Stand-in for the engine's ComputeShader: there is no GPU and no compiled kernel.
namespace UnityEngine
{
    public sealed partial class ComputeShader : Object
    {
        // No kernel is known, so every name is "not found".
        public int FindKernel(string name)
        {
            return -1;
        }

        public void Dispatch(int kernelIndex, int threadsX, int threadsY, int threadsZ)
        {
        }

        public void SetBuffer(int kernelIndex, string name, ComputeBuffer buffer)
        {
        }

        public void SetTexture(int kernelIndex, string name, Texture texture)
        {
        }

        public void SetFloat(string name, float val)
        {
        }

        public void SetFloats(string name, params float[] values)
        {
        }

        public void SetInt(string name, int val)
        {
        }

        public void SetInts(string name, params int[] values)
        {
        }

        public void SetVector(string name, Vector4 val)
        {
        }
    }
}
