/*
 * Calls SendMessage on a BoxCollider with a method name, one value and SendMessageOptions; unlike
 * BroadcastMessage, Unity looks for the method only on MonoBehaviours of the collider's own
 * GameObject, not its children. Once the call returns, methodName, value and options are copied to
 * their outputs and the collider is stored in result. A missing or destroyed collider instead sets
 * the error text and fires Error.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
" )]
[System.Obsolete()]
public class BoxColliderSendMessageDo : LogicBlock {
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
        UnityEngine.BoxCollider boxInstance = BoxColliderIn.Value as UnityEngine.BoxCollider;
        if (boxInstance == null) {
            errorMessage.Value = "BoxCollider Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // Both casts can throw InvalidCastException, so the outputs below are written only after a
        // successful send; valueIn is passed uncast as object. With RequireReceiver, a method name
        // no component implements makes Unity log an error.
        boxInstance.SendMessage((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        this.methodNameOut.Value = methodNameIn.Value;

        this.valueOut.Value = valueIn.Value;

        this.optionsOut.Value = optionsIn.Value;

        // The collider, not a return value, goes to result, as SendMessage returns void.
        this.result.Value = boxInstance;

        ActivateTrigger();
    }


}
}
