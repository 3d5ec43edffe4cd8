/*
 * Reads whether the Animator in AnimatorIn is currently matching a target into ismatchingtargetOut
 * when In fires; without a usable Animator, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return isMatchingTarget (Boolean) property of Animator")]
[VisualLogicBlock("isMatchingTarget", "UnityEngine/Animator", ParentName = "Animator Get")]
public class AnimatorisMatchingTargetGet : LogicBlock
{
public Variable AnimatorIn;
public Variable ismatchingtargetOut;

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

    // Returning here keeps the property read below from running when there is no Animator, and
    // leaves ismatchingtargetOut holding its earlier value.
    if( isNotNull == false ) {
        errorMessage.Value = "Animator is NULL";
        ActivateTrigger ("Error");
        return;
    }

    if( isNotNull ){
        ismatchingtargetOut.Value = (AnimatorIn.Value as Animator).isMatchingTarget;
        ActivateTrigger();
    }
}
}
}
