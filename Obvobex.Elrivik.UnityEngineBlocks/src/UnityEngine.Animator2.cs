/*
 * Fetches the Transform mapped to a humanoid bone of an Animator, as a visual logic block. In
 * checks the Animator input, calls GetBoneTransform with humanBoneIdIn cast to HumanBodyBones,
 * stores the Transform in result and copies the bone id to humanBoneIdOut before activating its
 * trigger. With no usable Animator it sets an error text and activates Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetBoneTransform", "UnityEngine/Animator", ParentName="Animator Do")]
    [VisualLogicBlockDescription("Animator.GetBoneTransform()\r\n\r\nInput parameters:\r\n - Animator Instance (Animator)\r\n - humanBoneId (HumanBodyBones)\r\n\r\nOutput parameters:\r\n - humanBoneId (HumanBodyBones)\r\n - result (Transform)\r\n")]
    public class AnimatorGetBoneTransformDo : LogicBlock
    {
        public Variable AnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        public Variable humanBoneIdIn;
        public Variable humanBoneIdOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Animator valueAnimatorIn = AnimatorIn.Value as Animator;
            if (valueAnimatorIn == null)
            {
                this.errorMessage.Value = "Animator Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // For a non-humanoid Animator, or a bone that the avatar does not map, Unity returns
            // null, which lands in result without activating Error.
            this.result.Value = valueAnimatorIn.GetBoneTransform((HumanBodyBones) humanBoneIdIn.Value);
            this.humanBoneIdOut.Value = humanBoneIdIn.Value;
            ActivateTrigger();
        }
    }
}
