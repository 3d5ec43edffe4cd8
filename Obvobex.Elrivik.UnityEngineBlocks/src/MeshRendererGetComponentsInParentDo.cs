/*
 * Wraps Unity's GetComponentsInParent(Type) as a visual logic block. In takes a MeshRenderer and a
 * type, writes every match on the object and its ancestors to result, and copies the type to tOut.
 * A missing renderer sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[Obsolete()]
[VisualLogicBlockDescription(@"MeshRenderer.GetComponentsInParent()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
public class MeshRendererGetComponentsInParentDo : LogicBlock
{
    public Variable MeshRendererIn;

    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
    public Variable tIn;

    [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
    public Variable tOut;

    [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In()
    {
	    // Missing, destroyed or wrongly typed inputs all compare equal to null here. They stop on
	    // the Error trigger.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
	    // Unity gathers matches from the renderer's GameObject and every ancestor, skipping
	    // inactive ones in this overload. An empty array means none matched.
	    result.Value = meshRenderer.GetComponentsInParent((System.Type)tIn.Value);
    	tOut.Value = tIn.Value;

        ActivateTrigger();
    }
}
}
