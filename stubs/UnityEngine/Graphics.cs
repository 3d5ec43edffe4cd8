// Stand-in for the engine's Graphics: nothing is drawn.
namespace UnityEngine
{
    public partial class Graphics
    {
        public static RenderBuffer activeColorBuffer => default(RenderBuffer);
        public static RenderBuffer activeDepthBuffer => default(RenderBuffer);

        public static void ClearRandomWriteTargets()
        {
        }

        public static void SetRenderTarget(RenderBuffer colorBuffer, RenderBuffer depthBuffer)
        {
        }

        public static void SetRenderTarget(RenderBuffer[] colorBuffers, RenderBuffer depthBuffer)
        {
        }
    }
}
