/*
 * Exposes the one-argument Transform.LookAt as a block. In rotates a Transform so its forward axis
 * points at worldPosition, copies that position to worldPositionOut, sets result to the same
 * Transform and fires the default trigger. A null or destroyed Transform sets errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("LookAt", "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(
@"Transform.LookAt()

Input parameters:
 - Transform Instance (Transform)
 - worldPosition (Vector3)

Output parameters:
 - worldPosition (Vector3)
")]
    public class TransformLookAtDo3 : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable worldPositionIn;
        public Variable worldPositionOut;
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
            // Both a non-Transform value (the as cast gives null) and a destroyed Transform
            // (Unity's == reports null) end here.
            if (TransformInValue == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With no up argument, Unity uses Vector3.up as the up hint. For example, a Transform
            // at the origin given (0,0,5) ends up facing +Z.
            TransformInValue.LookAt((Vector3)worldPositionIn.Value);
            worldPositionOut.Value = worldPositionIn.Value;
            // Outputs the same Transform object after its rotation has changed.
            result.Value = TransformInValue;
            
            ActivateTrigger();
        }
    }
}
