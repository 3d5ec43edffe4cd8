// Stand-in for the engine's Projector: nothing is projected; its settings keep the value last set.
namespace UnityEngine
{
    public sealed partial class Projector : Behaviour
    {
        public float aspectRatio { get; set; }
        public float nearClipPlane { get; set; }
        public float farClipPlane { get; set; }
        public float fieldOfView { get; set; }
        public int ignoreLayers { get; set; }
        public Material material { get; set; }
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; }

        public bool isOrthoGraphic
        {
            get { return orthographic; }
            set { orthographic = value; }
        }

        public float orthoGraphicSize
        {
            get { return orthographicSize; }
            set { orthographicSize = value; }
        }
    }
}
