/*
 * Outputs the controller assigned to the Animator in AnimatorIn through
 * runtimeanimatorcontrollerOut when In fires; a missing Animator sets errorMessage and fires Error
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return runtimeAnimatorController (RuntimeAnimatorController) property of Animator")]
[VisualLogicBlock("runtimeAnimatorController", "UnityEngine/Animator", ParentName = "Animator Get")]
public class AnimatorruntimeAnimatorControllerGet : LogicBlock
{
public Variable AnimatorIn;
public Variable runtimeanimatorcontrollerOut;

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
        // Only the Animator is checked, so an Animator with no controller still takes the success
        // path with a null output; otherwise the output refers to the controller object itself.
        runtimeanimatorcontrollerOut.Value = (AnimatorIn.Value as Animator).runtimeAnimatorController;
        ActivateTrigger();
    }
}
}
}
