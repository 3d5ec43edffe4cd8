/*
 * Wraps Animation.CrossFade with a clip name and a fade length, leaving PlayMode to the overload's
 * default. In() checks AnimationIn and fires Error with a message when it holds no Animation.
 * Otherwise it cross-fades, copies both inputs to their outputs, stores the instance in result and
 * fires the parameterless trigger.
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
    [VisualLogicBlockDescription("Animation.CrossFade()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - animation (String)\r\n - fadeLength (Single)\r\n\r\nOutput parameters:\r\n - animation (String)\r\n - fadeLength (Single)\r\n")]
	public class AnimationCrossFadeDo1 : LogicBlock
    {
        public Variable AnimationIn; 

        public Variable animationIn;    

        public Variable fadeLengthIn;    

        public Variable animationOut;    

        public Variable fadeLengthOut;    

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
            // The as cast gives null for an empty or wrongly typed value, and Unity's overloaded
            // == treats a destroyed Animation as null too, so each of these cases reaches the
            // Error branch.
            var Animation = AnimationIn.Value as Animation; 
            if (Animation == null)
            {
                errorMessage.Value = "Animation Instance is NULL"; 
                ActivateTrigger("Error");
                return;
            }
            Animation.CrossFade((string)animationIn.Value, (float)fadeLengthIn.Value);
            animationOut.Value = animationIn.Value;
            fadeLengthOut.Value = fadeLengthIn.Value;
            result.Value = Animation;
            this.ActivateTrigger();
        }
    }
}
