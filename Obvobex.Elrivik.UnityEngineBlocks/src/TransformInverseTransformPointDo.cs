/*
 * Exposes Transform.InverseTransformPoint as a block. In converts a world-space position Vector3
 * into the Transform's local space and writes it to result. It copies the input onto positionOut
 * and fires the default trigger. A null or destroyed Transform sets errorMessage and fires Error,
 * and neither output is written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Transform.InverseTransformPoint()

Input parameters:
 - Transform Instance (Transform)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
    [VisualLogicBlock("InverseTransformPoint", "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformInverseTransformPointDo : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The input and output ports share the display name "position" and differ only in their
        /// VariableType.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
        public Variable positionIn;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "position")]
        public Variable positionOut;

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
            // Position, rotation and scale are all undone. For a Transform at (10,0,0) with scale
            // 2 and no rotation, world (12,0,0) becomes (12−10)/2 = (1,0,0) in local space.
            result.Value = TransformInValue.InverseTransformPoint((Vector3)positionIn.Value);
            // Copies the world-space input, not the converted point.
            positionOut.Value = positionIn.Value;

            ActivateTrigger();
        }
    }
}
