/*
 * Returns the instance ID of the Transform on TransformIn as an int in result, or fires Error with
 * a message when no Transform is present.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Transform.GetInstanceID()

Input parameters:
 - Transform Instance (Transform)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [System.Obsolete]
    public class TransformGetInstanceIDDo : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof (int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }

        [EntryTrigger]
        public void In()
        {
            // A GameObject wired here is not a Transform, so the as cast gives null and the block
            // reports the Transform as missing.
            var transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // The ID is that of the Transform component itself, which differs from the ID of its
            // GameObject.
            result.Value = transform.GetInstanceID();

            ActivateTrigger();
        }
    }
}
