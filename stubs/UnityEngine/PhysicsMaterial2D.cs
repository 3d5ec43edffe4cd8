// Stand-in for the engine's PhysicsMaterial2D.
namespace UnityEngine
{
    public partial class PhysicsMaterial2D : Object
    {
        public PhysicsMaterial2D()
        {
        }

        public PhysicsMaterial2D(string name)
        {
            this.name = name;
        }

        public float friction { get; set; }
        public float bounciness { get; set; }
    }
}
