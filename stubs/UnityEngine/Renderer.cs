// Stand-in for the engine's Renderer: nothing is drawn; its settings keep the value last set.
namespace UnityEngine
{
    public partial class Renderer : Component
    {
        private MaterialPropertyBlock propertyBlock;

        public bool enabled { get; set; } = true;
        public bool castShadows { get; set; }
        public bool receiveShadows { get; set; }
        public Material[] sharedMaterials { get; set; } = new Material[0];

        /// <summary>The first of the shared materials; setting it replaces the first one.</summary>
        public Material sharedMaterial
        {
            get { return sharedMaterials != null && sharedMaterials.Length > 0 ? sharedMaterials[0] : null; }
            set
            {
                var materials = sharedMaterials == null || sharedMaterials.Length == 0 ? new Material[1] : (Material[])sharedMaterials.Clone();
                materials[0] = value;
                sharedMaterials = materials;
            }
        }

        /// <summary>Nothing is instanced here: the renderer's material is its shared material.</summary>
        public Material material
        {
            get { return sharedMaterial; }
            set { sharedMaterial = value; }
        }

        public Material[] materials
        {
            get { return sharedMaterials; }
            set { sharedMaterials = value; }
        }

        public Bounds bounds => default(Bounds);
        public bool isVisible => false;
        public bool isPartOfStaticBatch => false;
        public int lightmapIndex { get; set; }
        public Vector4 lightmapTilingOffset { get; set; }
        public bool useLightProbes { get; set; }
        public Transform lightProbeAnchor { get; set; }
        public Matrix4x4 localToWorldMatrix => default(Matrix4x4);
        public Matrix4x4 worldToLocalMatrix => default(Matrix4x4);
        public string sortingLayerName { get; set; }
        public int sortingLayerID { get; set; }
        public int sortingOrder { get; set; }

        public void Render(int material)
        {
        }

        /// <summary>Keeps a copy of the block's properties for this renderer.</summary>
        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            propertyBlock = new MaterialPropertyBlock();
            propertyBlock.CopyFrom(properties);
        }

        /// <summary>Copies the renderer's properties into dest (empty when none were set).</summary>
        public void GetPropertyBlock(MaterialPropertyBlock dest)
        {
            dest.Clear();
            if (propertyBlock != null)
                dest.CopyFrom(propertyBlock);
        }
    }
}
