/*
 * Exposes the two-argument Transform.LookAt as a block. In rotates the given Transform so its
 * forward axis points at worldPosition, using worldUp to decide which way its up axis leans. It
 * copies both inputs to their outputs, sets result to the same Transform and fires the default
 * trigger. A null or destroyed Transform sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Transform.LookAt()

Input parameters:
 - Transform Instance (Transform)
 - worldPosition (Vector3)
 - worldUp (Vector3)

Output parameters:
 - worldPosition (Vector3)
 - worldUp (Vector3)
")]
    [VisualLogicBlock("LookAt", "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformLookAtDo2 : LogicBlock
    {
        public Variable TransformIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable worldPositionIn;
        public Variable worldPositionOut;
        public Variable worldUpIn;
        public Variable worldUpOut;
        /// <summary>
        /// Holds the Transform that was rotated, so later blocks can keep working on it.
        /// </summary>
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
            // Changes the Transform's rotation in place. Both casts expect Vector3 values, and
            // both positions are in world space.
            TransformInValue.LookAt((Vector3)worldPositionIn.Value, (Vector3)worldUpIn.Value);
            // These copies happen after the rotation and repeat the inputs exactly.
            worldPositionOut.Value = worldPositionIn.Value;
            worldUpOut.Value = worldUpIn.Value;
            result.Value = TransformInValue;
            
            ActivateTrigger();
        }
    }
}
