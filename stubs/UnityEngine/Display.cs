// Stand-in for the engine's Display: one display, the main one, of the screen's size.
namespace UnityEngine
{
    public partial class Display
    {
        public static Display main { get; set; } = new Display();
        public static Display[] displays { get; set; } = { main };

        public int renderingWidth { get; set; } = Screen.width;
        public int renderingHeight { get; set; } = Screen.height;
        public int systemWidth { get; set; } = Screen.width;
        public int systemHeight { get; set; } = Screen.height;
        public RenderBuffer colorBuffer { get; set; }
        public RenderBuffer depthBuffer { get; set; }

        /// <summary>
        /// Does nothing here, while Unity turns on an extra display.
        /// </summary>
        public void Activate()
        {
        }

        public void SetRenderingResolution(int w, int h)
        {
            renderingWidth = w;
            renderingHeight = h;
        }
    }
}
