/*
 * Copies the Animator's feetPivotActive float into feetpivotactiveOut when In fires, or reports
 * "Animator is NULL" through errorMessage and the Error trigger when AnimatorIn holds no usable
 * Animator.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("feetPivotActive", "UnityEngine/Animator", ParentName = "Animator Get")]
[VisualLogicBlockDescription("Return feetPivotActive (Single) property of Animator")]
public class AnimatorfeetPivotActiveGet : LogicBlock
{
public Variable AnimatorIn;
public Variable feetpivotactiveOut;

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
        // The float is read when In fires, so later changes on the Animator do not show in the
        // output until the block runs again.
        feetpivotactiveOut.Value = (AnimatorIn.Value as Animator).feetPivotActive;
        ActivateTrigger();
    }
}
}
}
