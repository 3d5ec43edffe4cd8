/*
 * Stops every clip on an Animation through the parameterless Animation.Stop. In() fires Error with
 * a message when AnimationIn holds no Animation. Otherwise it stops playback, puts the same
 * instance in result and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "Stop",
        "UnityEngine/Animation",
        ParentName = "Animation Do")]
    [VisualLogicBlockDescription("Animation.Stop()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n\r\n")]
	public class AnimationStopDo : LogicBlock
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
            // The as cast turns a missing or wrongly typed value into null, and Unity's overloaded
            // == also reports a destroyed Animation as null.
            if (Animation == null)
            {
                errorMessage.Value = "Animation Instance is NULL"; 
                ActivateTrigger("Error");
                return;
            }
            Animation.Stop();
            result.Value = Animation;
            this.ActivateTrigger();
        }
    }
}
