/*
 * Exposes Transform.TransformPoint as a block. In converts a local-space position Vector3 into
 * world space and writes it to result. It copies the input onto positionOut and fires the default
 * trigger. A null or destroyed Transform sets errorMessage and fires Error without writing the
 * outputs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("TransformPoint", "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(
@"Transform.TransformPoint()

Input parameters:
 - Transform Instance (Transform)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
    public class TransformTransformPointDo : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Shares the display name "position" with positionOut; only the VariableType tells the two
        /// ports apart.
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
            // Applies scale, rotation and position. For a Transform at (10,0,0) with scale 2 and
            // no rotation, local (1,0,0) becomes 1×2+10 = (12,0,0).
            result.Value = TransformInValue.TransformPoint((Vector3)positionIn.Value);
            // Copies the local-space input, not the world-space result.
            positionOut.Value = positionIn.Value;

            ActivateTrigger();
        }
    }
}
