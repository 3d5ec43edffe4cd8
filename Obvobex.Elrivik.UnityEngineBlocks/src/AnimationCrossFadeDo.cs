/*
 * Wraps the three-argument Animation.CrossFade call as a logic block. In() reads the instance from
 * AnimationIn. If there is none, it writes errorMessage and fires Error. Otherwise it cross-fades,
 * mirrors the clip name, fade length and mode to their matching outputs, puts the instance in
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
    [VisualLogicBlockDescription("Animation.CrossFade()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - fadeLength (Single)\r\n - mode (PlayMode)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - fadeLength (Single)\r\n - mode (PlayMode)\r\n")]
	public class AnimationCrossFadeDo : LogicBlock
    {
        public Variable AnimationIn; 

        public Variable animationIn;    

        public Variable fadeLengthIn;    

        public Variable modeIn;    

        public Variable animationOut;    

        public Variable fadeLengthOut;    

        public Variable modeOut;    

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
                // Returning here keeps the CrossFade call from running on a null instance.
                return;
            }
            // These are unboxing casts, so fadeLengthIn must hold a boxed float. A boxed double or
            // int throws InvalidCastException here, before any output is set.
            Animation.CrossFade((string)animationIn.Value, (float)fadeLengthIn.Value, (UnityEngine.PlayMode)modeIn.Value);
            animationOut.Value = animationIn.Value;
            fadeLengthOut.Value = fadeLengthIn.Value;
            modeOut.Value = modeIn.Value;
            result.Value = Animation;
            this.ActivateTrigger();
        }
    }
}
