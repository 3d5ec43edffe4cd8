/*
 * Plays a named clip on an Animation and branches on the bool Unity returns. In() stores that bool
 * in result, echoes the clip name to animationOut, and fires the parameterless trigger when it is
 * true or FALSE when it is false.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "Play",
        "UnityEngine/Animation",
        ParentName = "Animation Do")]
    [VisualLogicBlockDescription("Animation.Play()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - result (Boolean)\r\n")]
	public class AnimationPlayDo3 : LogicBlock
    {
        public Variable AnimationIn; 

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable animationIn;    

        public Variable animationOut;    

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // The direct cast throws InvalidCastException when AnimationIn holds some other type.
            var Animation = (Animation)AnimationIn.Value;
            result.Value = Animation.Play((string)animationIn.Value);
            animationOut.Value = animationIn.Value;

            // Both outputs are written before the branch, so the FALSE path sees the same result
            // and animationOut as the true path.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
