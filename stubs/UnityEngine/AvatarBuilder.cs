// Stand-in for the engine's AvatarBuilder.
namespace UnityEngine
{
    public partial class AvatarBuilder
    {
        /// <summary>
        /// Valid and human whatever the input; Unity validates the description.
        /// </summary>
        public static Avatar BuildHumanAvatar(GameObject go, HumanDescription monoHumanDescription)
        {
            return new Avatar { isValid = true, isHuman = true };
        }

        public static Avatar BuildGenericAvatar(GameObject go, string rootMotionTransformName)
        {
            return new Avatar { isValid = true };
        }
    }
}
