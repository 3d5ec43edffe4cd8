/*
 * Exposes Transform.InverseTransformVector as a block. In converts a world-space vector into the
 * Transform's local space and writes it to result. It copies the input onto vectorOut and fires
 * the default trigger. A null or destroyed Transform sets errorMessage and fires Error without
 * writing either output.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Transform.InverseTransformVector()

Input parameters:
 - Transform Instance (Transform)
 - vector (Vector3)

Output parameters:
 - vector (Vector3)
 - result (Vector3)
")]
    [VisualLogicBlock("InverseTransformVector", "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformInverseTransformVectorDo : LogicBlock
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
            // Rotation and scale are undone but position is not. With scale 2 and no rotation,
            // world (2,0,0) becomes local (1,0,0) wherever the Transform sits. The cast expects a
            // Vector3.
            result.Value = TransformInValue.InverseTransformVector((Vector3)vectorIn.Value);
            // Copies the input vector, not the converted result.
            vectorOut.Value = vectorIn.Value;

            ActivateTrigger();
        }
    }
}
