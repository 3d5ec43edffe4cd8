/*
 * Rewinds every clip of an Animation through the parameterless Animation.Rewind. In() fires Error
 * with a message when AnimationIn holds no Animation. Otherwise it rewinds, stores the instance in
 * result so later blocks can use it, and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "Rewind",
        "UnityEngine/Animation",
        ParentName = "Animation Do")]
    [VisualLogicBlockDescription("Animation.Rewind()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n\r\n")]
	public class AnimationRewindDo1 : LogicBlock
    {
        public Variable AnimationIn; 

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
                // Returning here stops Rewind and the result write from running after Error has
                // fired.
                return;
            }
            Animation.Rewind();
            result.Value = Animation;
            this.ActivateTrigger();
        }
    }
}
