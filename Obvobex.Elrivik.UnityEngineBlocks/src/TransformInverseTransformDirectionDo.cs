/*
 * Exposes Transform.InverseTransformDirection as a block. In takes a Transform and a world-space
 * direction Vector3, writes the local-space direction to result, copies the input onto
 * directionOut and fires the default trigger. A null or destroyed Transform sets errorMessage and
 * fires Error instead, which leaves result and directionOut unchanged.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Transform.InverseTransformDirection()

Input parameters:
 - Transform Instance (Transform)
 - direction (Vector3)

Output parameters:
 - direction (Vector3)
 - result (Vector3)
")]
    [VisualLogicBlock("InverseTransformDirection", "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformInverseTransformDirectionDo : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable directionIn;
        public Variable directionOut;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            Transform TransformInValue = TransformIn.Value as Transform;
            if (TransformInValue == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the rotation is undone, so position and scale have no effect. For example, a
            // Transform turned 90° about Y maps world (1,0,0) to local (0,0,1). The cast expects
            // directionIn to hold a Vector3.
            result.Value = TransformInValue.InverseTransformDirection((Vector3)directionIn.Value);
            // The untouched input is copied, not the result, so the original direction stays
            // available to later blocks.
            directionOut.Value = directionIn.Value;
            
            ActivateTrigger();
        }
    }
}
