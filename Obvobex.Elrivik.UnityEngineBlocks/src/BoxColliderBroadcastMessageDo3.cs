/*
 * Broadcasts a named message with no argument but explicit SendMessageOptions from a BoxCollider
 * to its GameObject and all children. The options value decides whether Unity complains when no
 * method of that name exists: RequireReceiver logs an error, DontRequireReceiver stays silent.
 * Afterwards methodName and options are echoed to outputs and the collider goes to result.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
" )]
[System.Obsolete()]
public class BoxColliderBroadcastMessageDo3 : LogicBlock {
    public Variable BoxColliderIn;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
    public Variable errorMessage;
    [ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
    public Variable methodNameIn;
    [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
    public Variable methodNameOut;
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
        // Empty, mistyped and destroyed colliders all compare equal to null here and end at Error
        // with the message unsent.
        if (boxInstance == null) {
            errorMessage.Value = "BoxCollider Instance is NULL";
            ActivateTrigger("Error");
            return;
        }
        // optionsIn must hold a boxed SendMessageOptions for the unboxing cast and methodName must
        // be a string; either cast failure throws before any output changes.
        boxInstance.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
        this.methodNameOut.Value = methodNameIn.Value;

        this.optionsOut.Value = optionsIn.Value;

        this.result.Value = boxInstance;

        ActivateTrigger();
    }


}
}
