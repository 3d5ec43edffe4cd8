/*
 * Reads the instance ID of an Animation component through a visual block. A null, destroyed or
 * non-Animation input goes to the Error trigger with a message. Otherwise the ID is written to
 * result before the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//
// Version 1.0.0
//

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [VisualLogicBlockDescription(@"Animation.GetInstanceID()

Input parameters:
 - Animation Instance (Animation)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class AnimationGetInstanceIDDo : LogicBlock
    {
        public Variable AnimationIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            var animation = AnimationIn.Value as Animation;

            if (animation == null)
            {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity gives each object its own integer ID, which can be used to tell two component
            // references apart.
            result.Value = animation.GetInstanceID();

            ActivateTrigger();
        }
    }
}
