/*
 * Assigns the controller in runtimeAnimatorControllerIn to the Animator in AnimatorIn and passes
 * that Animator on through AnimatorOut; without a usable Animator, only errorMessage and the Error
 * trigger are set.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets runtimeAnimatorController (RuntimeAnimatorController) property of Animator")]
[VisualLogicBlock("runtimeAnimatorController", "UnityEngine/Animator", ParentName = "Animator Set")]
public class AnimatorruntimeAnimatorControllerSet : LogicBlock
{
public Variable AnimatorIn;
public Variable runtimeAnimatorControllerIn;
public Variable AnimatorOut;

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
	    (AnimatorIn.Value as Animator).runtimeAnimatorController = (RuntimeAnimatorController)runtimeAnimatorControllerIn.Value;
	    AnimatorOut.Value = (AnimatorIn.Value as Animator);

        ActivateTrigger();
    }
}
}
}
