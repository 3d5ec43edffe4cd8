/*
 * Calls BroadcastMessage on a BoxCollider with a method name, one argument and SendMessageOptions,
 * which Unity delivers to that method on every MonoBehaviour of the collider's GameObject and its
 * children. After the call, each input is echoed to its matching output and the collider itself is
 * stored in result, so downstream blocks can reuse them. A missing collider stops at the Error
 * trigger with nothing sent.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
" )]
[System.Obsolete()]
public class BoxColliderBroadcastMessageDo : LogicBlock {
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
    [ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    public Variable result;


    public override void OnInitializeDefaultData() {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger()]
    public void In() {
        // Because the null test below uses Unity's overloaded comparison, a destroyed collider
        // also takes the error path, not only an empty or mistyped input.
        UnityEngine.BoxCollider boxInstance = BoxColliderIn.Value as UnityEngine.BoxCollider;
        if (boxInstance == null) {
            errorMessage.Value = "BoxCollider Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // A non-string methodName or a value that is not a boxed SendMessageOptions throws
        // InvalidCastException here, before any output is written or the success trigger is
        // reached; with RequireReceiver, a name nobody implements makes Unity log an error.
        boxInstance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        this.methodNameOut.Value = methodNameIn.Value;

        this.parameterOut.Value = parameterIn.Value;

        this.optionsOut.Value = optionsIn.Value;

        this.result.Value = boxInstance;

        ActivateTrigger();
    }


}
}
