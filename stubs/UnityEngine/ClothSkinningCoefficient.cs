// Stand-in for the engine's ClothSkinningCoefficient.
namespace UnityEngine
{
    public partial struct ClothSkinningCoefficient
    {
        public float maxDistance;
        public float maxDistanceBias;
        public float collisionSphereRadius;
        public float collisionSphereDistance;
    }
}
