/*
 * Returns Unity's instance ID of a BoxCollider as an Int32 in result, then fires the success
 * trigger; a missing collider writes an error text and fires Error instead. Unlike the message
 * blocks, result here holds the ID, not the collider.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
[VisualLogicBlockDescriptionAttribute(@"BoxCollider.GetInstanceID()

Input parameters:
 - BoxCollider Instance (BoxCollider)

Output parameters:
 - result (Int32)
" )]
[System.Obsolete()]
public class BoxColliderGetInstanceIDDo : LogicBlock {
    public Variable BoxColliderIn;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
    public Variable errorMessage;
    [ParameterAttribute(VariableType.Output, typeof(System.Int32), Name = "result")]
    public Variable result;


    public override void OnInitializeDefaultData() {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In() {
        UnityEngine.BoxCollider boxInstance = BoxColliderIn.Value as UnityEngine.BoxCollider;
        if (boxInstance == null) {
            errorMessage.Value = "BoxCollider Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // The ID identifies this component object, not its GameObject, so it differs from the
        // GameObject's own ID.
        this.result.Value = boxInstance.GetInstanceID();

        ActivateTrigger();
    }


}
}
