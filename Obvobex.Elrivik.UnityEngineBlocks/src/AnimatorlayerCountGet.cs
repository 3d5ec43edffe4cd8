/*
 * Outputs the layer count of the Animator in AnimatorIn through layercountOut when In fires, or
 * sets errorMessage and fires Error when AnimatorIn holds no usable Animator.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("layerCount", "UnityEngine/Animator", ParentName = "Animator Get")]
[VisualLogicBlockDescription("Return layerCount (Int32) property of Animator")]
public class AnimatorlayerCountGet : LogicBlock
{
public Variable AnimatorIn;
public Variable layercountOut;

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
        // The count is captured as an Int32 when In fires and is not updated if the layers change
        // afterwards.
        layercountOut.Value = (AnimatorIn.Value as Animator).layerCount;
        ActivateTrigger();
    }
}
}
}
