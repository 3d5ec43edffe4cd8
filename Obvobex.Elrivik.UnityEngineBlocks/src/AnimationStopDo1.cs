/*
 * Stops one named clip on an Animation. In() fires Error with a message when AnimationIn holds no
 * Animation. Otherwise it calls Animation.Stop with nameIn, echoes the name to nameOut, stores the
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
    [VisualLogicBlockDescription("Animation.Stop()\r\n\r\nInput parameters:\r\n - Animation Instance (Animation)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
	public class AnimationStopDo1 : LogicBlock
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
            if (Animation == null)
            {
                errorMessage.Value = "Animation Instance is NULL"; 
                ActivateTrigger("Error");
                // The return keeps Stop and the output writes from running after Error has fired.
                return;
            }
            // A null nameIn casts to a null string and goes to Stop as is, while a non-string
            // value throws InvalidCastException.
            Animation.Stop((string)nameIn.Value);
            nameOut.Value = nameIn.Value;
            result.Value = Animation;
            this.ActivateTrigger();
        }
    }
}
