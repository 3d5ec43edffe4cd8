// Stand-in for the engine's HumanTrait: the muscles and bones of the human model, of which the
// stand-in knows none.
namespace UnityEngine
{
    public partial class HumanTrait : Object
    {
        public static int MuscleCount => 0;
        public static string[] MuscleName => new string[0];
        public static int BoneCount => 0;
        public static string[] BoneName => new string[0];
        public static int RequiredBoneCount => 0;

        public static int MuscleFromBone(int i, int dofIndex)
        {
            return -1;
        }

        public static int BoneFromMuscle(int i)
        {
            return -1;
        }

        public static bool RequiredBone(int i)
        {
            return false;
        }

        public static float GetMuscleDefaultMin(int i)
        {
            return 0f;
        }

        public static float GetMuscleDefaultMax(int i)
        {
            return 0f;
        }
    }
}
