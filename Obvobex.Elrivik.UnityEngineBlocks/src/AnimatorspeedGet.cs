/*
 * Reads the playback speed of the Animator in AnimatorIn into speedOut when In fires, or sets
 * errorMessage and fires Error when AnimatorIn holds no usable Animator.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return speed (Single) property of Animator")]
[VisualLogicBlock("speed", "UnityEngine/Animator", ParentName = "Animator Get")]
public class AnimatorspeedGet : LogicBlock
{
public Variable AnimatorIn;
public Variable speedOut;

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
        // On the error path speedOut is never written, so it keeps its previous value.
        speedOut.Value = (AnimatorIn.Value as Animator).speed;
        ActivateTrigger();
    }
}
}
}
