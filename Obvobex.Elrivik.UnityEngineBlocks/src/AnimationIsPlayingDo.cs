/*
 * Asks Unity whether the named clip on an Animation is playing and branches on the answer. In()
 * stores the bool in result, echoes the name to nameOut, then fires either the parameterless
 * trigger or the FALSE trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine; 

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "IsPlaying",
        "UnityEngine/Animation",
        ParentName = "Animation Do")]
    [VisualLogicBlockDescription("Animation.IsPlaying()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
	public class AnimationIsPlayingDo : LogicBlock
    {
        public Variable AnimationIn; 

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

 	[Parameter(VariableType.In, typeof(string), Name = "name")] 
        public Variable nameIn;    

 	[Parameter(VariableType.Out, typeof(string), Name = "name")] 
        public Variable nameOut;    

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
            // This is a direct cast rather than as, so a value of another type throws
            // InvalidCastException here instead of routing to a trigger.
            var Animation = (Animation)AnimationIn.Value;
            result.Value = Animation.IsPlaying((string)nameIn.Value);
            nameOut.Value = nameIn.Value;

            // The bool is read back from result, so both outputs are set before either trigger
            // fires.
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
