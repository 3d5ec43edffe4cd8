/*
 * Sends a named message with one value from a BoxCollider to matching methods on the
 * MonoBehaviours of its own GameObject, using Unity's default options for this overload. The
 * method name and value are then echoed to outputs and the collider is placed in result; a missing
 * or destroyed collider sets the error text and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockAttribute("SendMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
[VisualLogicBlockDescriptionAttribute(@"BoxCollider.SendMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
" )]
[System.Obsolete()]
public class BoxColliderSendMessageDo1 : LogicBlock {
    public Variable BoxColliderIn;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
    public Variable errorMessage;
    [ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
    public Variable methodNameIn;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
    public Variable methodNameOut;
    [ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "value")]
    public Variable valueIn;
    [ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "value")]
    public Variable valueOut;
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
        // Only methodName is cast; valueIn.Value goes through as object, so null or any type is
        // forwarded as is, and a non-string name throws before the outputs are set.
        boxInstance.SendMessage((System.String)methodNameIn.Value, valueIn.Value);
        this.methodNameOut.Value = methodNameIn.Value;

        this.valueOut.Value = valueIn.Value;

        this.result.Value = boxInstance;

        ActivateTrigger();
    }


}
}
