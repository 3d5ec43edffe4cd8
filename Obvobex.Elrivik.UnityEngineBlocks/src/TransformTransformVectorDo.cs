/*
 * Exposes Transform.TransformVector as a block. In converts a local-space vector into world space,
 * writes it to result, copies the input onto vectorOut and fires the default trigger. A null or
 * destroyed Transform sets errorMessage and fires Error, and neither output is written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("TransformVector", "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(
@"Transform.TransformVector()

Input parameters:
 - Transform Instance (Transform)
 - vector (Vector3)

Output parameters:
 - vector (Vector3)
 - result (Vector3)
")]
    public class TransformTransformVectorDo : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable vectorIn;
        public Variable vectorOut;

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
            // Rotation and scale apply but position does not. With scale 2 and no rotation, local
            // (1,0,0) becomes (2,0,0) wherever the Transform sits. The cast expects a Vector3.
            result.Value = TransformInValue.TransformVector((Vector3)vectorIn.Value);
            // Copies the input vector unchanged.
            vectorOut.Value = vectorIn.Value;

            ActivateTrigger();
        }
    }
}
