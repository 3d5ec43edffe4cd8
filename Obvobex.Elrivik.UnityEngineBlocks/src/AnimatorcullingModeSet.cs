/*
 * Writes cullingModeIn into the culling mode of the Animator in AnimatorIn, then passes that same
 * Animator to AnimatorOut so later blocks can keep using it; if there is no Animator, it sets
 * errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("cullingMode", "UnityEngine/Animator", ParentName = "Animator Set")]
[VisualLogicBlockDescription("Sets cullingMode (AnimatorCullingMode) property of Animator")]
public class AnimatorcullingModeSet : LogicBlock
{
public Variable AnimatorIn;
public Variable cullingModeIn;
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
	    (AnimatorIn.Value as Animator).cullingMode = (AnimatorCullingMode)cullingModeIn.Value;
	    AnimatorOut.Value = (AnimatorIn.Value as Animator);

        ActivateTrigger();
    }
}
}
}
