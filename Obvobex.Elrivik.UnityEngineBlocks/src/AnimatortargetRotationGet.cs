/*
 * Reads the Animator's targetRotation into targetrotationOut when In fires; a null, wrong-typed or
 * destroyed input sets errorMessage to "Animator is NULL" and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return targetRotation (Quaternion) property of Animator")]
[VisualLogicBlock("targetRotation", "UnityEngine/Animator", ParentName = "Animator Get")]
public class AnimatortargetRotationGet : LogicBlock
{
public Variable AnimatorIn;
public Variable targetrotationOut;

[Parameter(VariableType.Variable, typeof(string), Name = "Error Message")]
public Variable errorMessage;

public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In()
{
	var isNotNull = (AnimatorIn.Value as Animator != null);

    if( isNotNull == false ) {
        errorMessage.Value = "Animator is NULL";
        ActivateTrigger ("Error");
        return;
    }

    if( isNotNull ){
        // Quaternion is a struct, so the output holds the rotation as it was at this call, not a
        // live reference.
        targetrotationOut.Value = (AnimatorIn.Value as Animator).targetRotation;
        ActivateTrigger();
    }
}
}
}
