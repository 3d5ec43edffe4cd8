/*
 * Exposes Unity's Transform.DetachChildren as a visual logic block. In reads a Transform from
 * TransformIn and unparents its children. It then passes the same Transform out through result and
 * fires the default trigger. A missing Transform instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Transform.DetachChildren()

Input parameters:
 - Transform Instance (Transform)

")]
    [VisualLogicBlock("DetachChildren", "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformDetachChildrenDo : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Both exits are declared here; "Error" must match the name In passes to
            // ActivateTrigger on failure.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            Transform TransformInValue = TransformIn.Value as Transform;
            // The as cast gives null for a value that is not a Transform, and Unity's overloaded
            // == also treats a destroyed Transform as null, so either case ends here.
            if (TransformInValue == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            TransformInValue.DetachChildren();
            result.Value = TransformInValue;

            ActivateTrigger();
        }
    }
}
