/*
 * Sends a named message with no argument from a BoxCollider to methods on its own GameObject's
 * MonoBehaviours, echoes methodName to its output and stores the collider in result. Without a
 * collider it writes an error text and fires Error.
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

Output parameters:
 - methodName (String)
" )]
[System.Obsolete()]
public class BoxColliderSendMessageDo2 : LogicBlock {
    public Variable BoxColliderIn;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
    public Variable errorMessage;
    [ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
    public Variable methodNameIn;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
    public Variable methodNameOut;
    public Variable result;


    public override void OnInitializeDefaultData() {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In() {
        // The as cast turns a wrong type into null, and Unity's null comparison also matches a
        // destroyed collider, so both reach the Error path.
        UnityEngine.BoxCollider boxInstance = BoxColliderIn.Value as UnityEngine.BoxCollider;
        if (boxInstance == null) {
            errorMessage.Value = "BoxCollider Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // A non-string methodName throws InvalidCastException here, before methodNameOut or result
        // is written.
        boxInstance.SendMessage((System.String)methodNameIn.Value);
        this.methodNameOut.Value = methodNameIn.Value;

        this.result.Value = boxInstance;

        ActivateTrigger();
    }


}
}
