/*
 * Broadcasts a named, argument-free message from a BoxCollider to matching methods on its
 * GameObject and the GameObject's children, then echoes methodName and stores the collider in
 * result. A missing or destroyed collider writes an error text and fires Error without
 * broadcasting.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do" )]
[VisualLogicBlockDescriptionAttribute(@"BoxCollider.BroadcastMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
" )]
[System.Obsolete()]
public class BoxColliderBroadcastMessageDo2 : LogicBlock {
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
        // An as cast, so a wrong type yields null rather than an exception.
        UnityEngine.BoxCollider boxInstance = BoxColliderIn.Value as UnityEngine.BoxCollider;
        if (boxInstance == null) {
            errorMessage.Value = "BoxCollider Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // This single-argument overload applies Unity's default options; a non-string methodName
        // throws InvalidCastException before either output is set.
        boxInstance.BroadcastMessage((System.String)methodNameIn.Value);
        this.methodNameOut.Value = methodNameIn.Value;

        this.result.Value = boxInstance;

        ActivateTrigger();
    }


}
}
