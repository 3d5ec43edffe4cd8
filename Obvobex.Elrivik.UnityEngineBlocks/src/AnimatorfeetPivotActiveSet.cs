/*
 * Sets the Animator's feetPivotActive from feetPivotActiveIn and passes the same Animator on
 * through AnimatorOut; when AnimatorIn holds nothing usable, only errorMessage and the Error
 * trigger are set and the Animator is left as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("feetPivotActive", "UnityEngine/Animator", ParentName = "Animator Set")]
[VisualLogicBlockDescription("Sets feetPivotActive (Single) property of Animator")]
public class AnimatorfeetPivotActiveSet : LogicBlock
{
public Variable AnimatorIn;
public Variable feetPivotActiveIn;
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
	    (AnimatorIn.Value as Animator).feetPivotActive = (Single)feetPivotActiveIn.Value;
	    AnimatorOut.Value = (AnimatorIn.Value as Animator);

        ActivateTrigger();
    }
}
}
}
