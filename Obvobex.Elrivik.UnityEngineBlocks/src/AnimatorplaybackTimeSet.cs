/*
 * Writes playbackTimeIn into the playbackTime of the Animator in AnimatorIn, then passes that same
 * Animator on through AnimatorOut; a missing Animator sets errorMessage and fires Error, and
 * nothing is changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets playbackTime (Single) property of Animator")]
[VisualLogicBlock("playbackTime", "UnityEngine/Animator", ParentName = "Animator Set")]
public class AnimatorplaybackTimeSet : LogicBlock
{
public Variable AnimatorIn;
public Variable playbackTimeIn;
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
	    (AnimatorIn.Value as Animator).playbackTime = (Single)playbackTimeIn.Value;
	    AnimatorOut.Value = (AnimatorIn.Value as Animator);

        ActivateTrigger();
    }
}
}
}
