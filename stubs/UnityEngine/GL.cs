// Stand-in for the engine's GL: nothing is drawn; Begin/End and PushMatrix/PopMatrix are plain calls.
namespace UnityEngine
{
    public sealed partial class GL
    {
        public const int LINES = 1;
        public const int TRIANGLES = 4;
        public const int TRIANGLE_STRIP = 5;
        public const int QUADS = 7;

        /// <summary>
        /// Only stores what is set here; unlike in Unity, PushMatrix, LoadIdentity and MultMatrix
        /// do not change it.
        /// </summary>
        public static Matrix4x4 modelview { get; set; }
        public static bool sRGBWrite { get; set; }
        public static bool wireframe { get; set; }

        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor)
        {
        }

        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor, float depth)
        {
        }

        public static void ClearWithSkybox(bool clearDepth, Camera camera)
        {
        }

        /// <summary>
        /// Returns proj unchanged here, while Unity adjusts it for the graphics API's conventions.
        /// </summary>
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture)
        {
            return proj;
        }

        public static void InvalidateState()
        {
        }

        public static void IssuePluginEvent(int eventID)
        {
        }

        public static void SetRevertBackfacing(bool revertBackFaces)
        {
        }

        public static void Begin(int mode)
        {
        }

        public static void End()
        {
        }

        public static void PushMatrix()
        {
        }

        public static void PopMatrix()
        {
        }

        public static void LoadIdentity()
        {
        }

        public static void LoadOrtho()
        {
        }

        public static void LoadPixelMatrix()
        {
        }

        public static void LoadPixelMatrix(float left, float right, float bottom, float top)
        {
        }

        public static void LoadProjectionMatrix(Matrix4x4 mat)
        {
        }

        public static void MultMatrix(Matrix4x4 mat)
        {
        }

        public static void Color(Color c)
        {
        }

        public static void Vertex(Vector3 v)
        {
        }

        public static void Vertex3(float x, float y, float z)
        {
        }

        public static void TexCoord(Vector3 v)
        {
        }

        public static void TexCoord2(float x, float y)
        {
        }

        public static void TexCoord3(float x, float y, float z)
        {
        }

        public static void MultiTexCoord(int unit, Vector3 v)
        {
        }

        public static void MultiTexCoord2(int unit, float x, float y)
        {
        }

        public static void MultiTexCoord3(int unit, float x, float y, float z)
        {
        }

        public static void Viewport(Rect pixelRect)
        {
        }
    }
}
