/*
 * Exposes Transform.TransformDirection as a block. In converts a local-space direction Vector3 to
 * world space, writes it to result, copies the input onto directionOut and fires the default
 * trigger. A null or destroyed Transform sets errorMessage and fires Error, leaving the outputs as
 * they were.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Transform.TransformDirection()

Input parameters:
 - Transform Instance (Transform)
 - direction (Vector3)

Output parameters:
 - direction (Vector3)
 - result (Vector3)
")]
    [VisualLogicBlock("TransformDirection", "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformTransformDirectionDo : LogicBlock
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
            // Only rotation applies; position and scale are ignored. A Transform turned 90° about
            // Y maps local (0,0,1) to world (1,0,0). The cast expects a Vector3.
            result.Value = TransformInValue.TransformDirection((Vector3)directionIn.Value);
            // Copies the local-space input, not the converted result.
            directionOut.Value = directionIn.Value;

            ActivateTrigger();
        }
    }
}
