/*
 * Writes recorderStopTimeIn into the Animator's recorderStopTime, then hands the same Animator to
 * AnimatorOut so the blocks that follow can use it; a missing Animator sets errorMessage and fires
 * Error without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets recorderStopTime (Single) property of Animator")]
[VisualLogicBlock("recorderStopTime", "UnityEngine/Animator", ParentName = "Animator Set")]
public class AnimatorrecorderStopTimeSet : LogicBlock
{
public Variable AnimatorIn;
public Variable recorderStopTimeIn;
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
	    (AnimatorIn.Value as Animator).recorderStopTime = (Single)recorderStopTimeIn.Value;
	    AnimatorOut.Value = (AnimatorIn.Value as Animator);

        ActivateTrigger();
    }
}
}
}
