/*
 * Copies the Animator's recorderStopTime into recorderstoptimeOut when In fires; a null,
 * wrong-typed or destroyed input instead sets errorMessage to "Animator is NULL" and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return recorderStopTime (Single) property of Animator")]
[VisualLogicBlock("recorderStopTime", "UnityEngine/Animator", ParentName = "Animator Get")]
public class AnimatorrecorderStopTimeGet : LogicBlock
{
public Variable AnimatorIn;
public Variable recorderstoptimeOut;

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
        // The float is captured when In fires, so later changes on the Animator do not reach
        // recorderstoptimeOut until the block runs again.
        recorderstoptimeOut.Value = (AnimatorIn.Value as Animator).recorderStopTime;
        ActivateTrigger();
    }
}
}
}
