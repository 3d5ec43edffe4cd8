// Stand-in for the engine's Camera: nothing is drawn; its settings keep the value last set.
using System.Linq;

namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        private const string MainCameraTag = "MainCamera";

        /// <summary>The first live camera tagged "MainCamera", or null.</summary>
        public static Camera main => LiveObjects().OfType<Camera>().FirstOrDefault(c => c && c.gameObject != null && c.tag == MainCameraTag);

        public static Camera mainCamera => main;

        /// <summary>The camera set up by SetupCurrent; nothing renders here, so null until then.</summary>
        public static Camera current { get; private set; }

        public static Camera[] allCameras => LiveObjects().OfType<Camera>().Where(c => c && c.enabled).ToArray();

        public static int allCamerasCount => allCameras.Length;

        /// <summary>Fills the given array with the enabled cameras and returns how many it holds.</summary>
        public static int GetAllCameras(Camera[] cameras)
        {
            var all = allCameras;
            var count = System.Math.Min(all.Length, cameras.Length);
            System.Array.Copy(all, cameras, count);
            return count;
        }

        public static void SetupCurrent(Camera cur)
        {
            current = cur;
        }

        public float fieldOfView { get; set; }
        public float nearClipPlane { get; set; }
        public float farClipPlane { get; set; }
        public float orthographicSize { get; set; }

        public float fov
        {
            get { return fieldOfView; }
            set { fieldOfView = value; }
        }

        public float near
        {
            get { return nearClipPlane; }
            set { nearClipPlane = value; }
        }

        public float far
        {
            get { return farClipPlane; }
            set { farClipPlane = value; }
        }

        public RenderingPath renderingPath { get; set; }
        public RenderingPath actualRenderingPath => renderingPath;
        public bool hdr { get; set; }
        public CameraClearFlags clearFlags { get; set; }
        public bool clearStencilAfterLightingPass { get; set; }
        public DepthTextureMode depthTextureMode { get; set; }
        public float[] layerCullDistances { get; set; }
        public bool layerCullSpherical { get; set; }
        public bool useOcclusionCulling { get; set; }
        public float stereoConvergence { get; set; }
        public float stereoSeparation { get; set; }
        public bool stereoEnabled => false;
        public Vector3 velocity => default(Vector3);
        public int pixelWidth => 0;
        public int pixelHeight => 0;
        public Matrix4x4 cameraToWorldMatrix => default(Matrix4x4);
        public Matrix4x4 worldToCameraMatrix { get; set; }
        public Matrix4x4 projectionMatrix { get; set; }

        public float GetScreenWidth()
        {
            return pixelWidth;
        }

        public float GetScreenHeight()
        {
            return pixelHeight;
        }

        /// <summary>Copies the other camera's settings onto this one.</summary>
        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView;
            nearClipPlane = other.nearClipPlane;
            farClipPlane = other.farClipPlane;
            orthographicSize = other.orthographicSize;
            renderingPath = other.renderingPath;
            hdr = other.hdr;
            clearFlags = other.clearFlags;
            clearStencilAfterLightingPass = other.clearStencilAfterLightingPass;
            depthTextureMode = other.depthTextureMode;
            layerCullDistances = other.layerCullDistances;
            layerCullSpherical = other.layerCullSpherical;
            useOcclusionCulling = other.useOcclusionCulling;
            stereoConvergence = other.stereoConvergence;
            stereoSeparation = other.stereoSeparation;
            worldToCameraMatrix = other.worldToCameraMatrix;
            projectionMatrix = other.projectionMatrix;
        }

        public Matrix4x4 CalculateObliqueMatrix(Vector4 clipPlane)
        {
            return default(Matrix4x4);
        }

        public void DoClear()
        {
        }

        public void Render()
        {
        }

        public void RenderDontRestore()
        {
        }

        public void RenderWithShader(Shader shader, string replacementTag)
        {
        }

        public void SetReplacementShader(Shader shader, string replacementTag)
        {
        }

        public void ResetReplacementShader()
        {
        }

        public void ResetAspect()
        {
        }

        public void ResetProjectionMatrix()
        {
        }

        public void ResetWorldToCameraMatrix()
        {
        }

        public void SetTargetBuffers(RenderBuffer colorBuffer, RenderBuffer depthBuffer)
        {
        }

        public void SetTargetBuffers(RenderBuffer[] colorBuffer, RenderBuffer depthBuffer)
        {
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return default(Vector3);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            return default(Vector3);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            return default(Vector3);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return default(Vector3);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            return default(Vector3);
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            return default(Vector3);
        }

        public Ray ViewportPointToRay(Vector3 position)
        {
            return default(Ray);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return default(Ray);
        }
    }
}
