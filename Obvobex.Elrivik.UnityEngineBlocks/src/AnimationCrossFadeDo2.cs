/*
 * Wraps the single-argument Animation.CrossFade, which fades to the named clip with the default
 * fade length and mode. In() rejects a missing Animation by setting errorMessage and firing Error.
 * Otherwise it cross-fades, echoes the clip name to animationOut, passes the instance on through
 * result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "CrossFade",
        "UnityEngine/Animation",
        ParentName = "Animation Do")]
    [VisualLogicBlockDescription("Animation.CrossFade()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n")]
	public class AnimationCrossFadeDo2 : LogicBlock
    {
        public Variable AnimationIn; 

        public Variable animationIn;    

        public Variable animationOut;    

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var Animation = AnimationIn.Value as Animation; 
            if (Animation == null)
            {
                errorMessage.Value = "Animation Instance is NULL"; 
                ActivateTrigger("Error");
                return;
            }
            // The cast passes a null value through as a null string, while any other non-string
            // value throws InvalidCastException.
            Animation.CrossFade((string)animationIn.Value);
            animationOut.Value = animationIn.Value;
            result.Value = Animation;
            this.ActivateTrigger();
        }
    }
}
