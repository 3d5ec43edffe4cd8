/*
 * Starts the default clip of an Animation through Animation.Play() and branches on whether Unity
 * reports that it started. The returned bool goes to result. In() then fires the parameterless
 * trigger for true or FALSE for false; the registered triggers are TRUE and FALSE.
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
    [VisualLogicBlockDescription("Animation.Play()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
	public class AnimationPlayDo : LogicBlock
    {
        public Variable AnimationIn; 

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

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
            var Animation = (Animation)AnimationIn.Value;
            result.Value = Animation.Play();

            // result is set first and then read back, so downstream blocks see it whichever
            // trigger fires.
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
