/*
 * Calls BroadcastMessage on a BoxCollider with a method name and one argument, leaving the
 * receiver requirement to Unity's default for this overload. The message reaches that method on
 * the collider's GameObject and all its children. Inputs are then echoed to outputs and the
 * collider goes to result; a missing or destroyed collider instead sets the error text and fires
 * Error.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
" )]
[System.Obsolete()]
public class BoxColliderBroadcastMessageDo1 : LogicBlock {
    public Variable BoxColliderIn;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
    public Variable errorMessage;
    [ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
    public Variable methodNameIn;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
    public Variable methodNameOut;
    [ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "parameter")]
    public Variable parameterIn;
    [ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "parameter")]
    public Variable parameterOut;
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
        // parameterIn.Value is passed as object without a cast, so any value, including null, is
        // forwarded; only methodName must be a string.
        boxInstance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
        this.methodNameOut.Value = methodNameIn.Value;

        this.parameterOut.Value = parameterIn.Value;

        // result holds the collider rather than a return value, since BroadcastMessage returns
        // void.
        this.result.Value = boxInstance;

        ActivateTrigger();
    }


}
}
