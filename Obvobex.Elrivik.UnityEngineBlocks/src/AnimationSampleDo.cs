/*
 * Calls Animation.Sample, which makes Unity apply the current animation state to the object at
 * once. In() fires Error with a message when AnimationIn holds no Animation. Otherwise it samples,
 * passes the instance on through result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "Sample",
        "UnityEngine/Animation",
        ParentName = "Animation Do")]
    [VisualLogicBlockDescription("Animation.Sample()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n\r\n")]
	public class AnimationSampleDo : LogicBlock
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
                // Without this return, the null instance would reach Sample and the parameterless
                // trigger would fire after Error.
                return;
            }
            Animation.Sample();
            result.Value = Animation;
            this.ActivateTrigger();
        }
    }
}
