/*
 * Rewinds one named clip of an Animation to its start. In() fires Error with a message when
 * AnimationIn holds no Animation. Otherwise it calls Animation.Rewind with nameIn, echoes the name
 * to nameOut, stores the instance in result and fires the parameterless trigger.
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
    [VisualLogicBlockDescription("Animation.Rewind()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
	public class AnimationRewindDo : LogicBlock
    {
        public Variable AnimationIn; 

 	[Parameter(VariableType.In, typeof(string), Name = "name")] 
        public Variable nameIn;    

 	[Parameter(VariableType.Out, typeof(string), Name = "name")] 
        public Variable nameOut;    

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
            // The as cast and Unity's overloaded == operator make missing, wrongly typed and
            // destroyed instances all compare equal to null here.
            if (Animation == null)
            {
                errorMessage.Value = "Animation Instance is NULL"; 
                ActivateTrigger("Error");
                // The return keeps Rewind from running on a null instance.
                return;
            }
            Animation.Rewind((string)nameIn.Value);
            nameOut.Value = nameIn.Value;
            result.Value = Animation;
            this.ActivateTrigger();
        }
    }
}
