/*
 * Wraps Unity's GetComponentInParent(Type) as a visual logic block. In takes a MeshRenderer and a
 * type, writes the nearest match to result and copies the type to tOut. A missing renderer sets
 * errorMessage and fires Error instead, leaving the outputs untouched.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetComponentInParent", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[Obsolete()]
[VisualLogicBlockDescription(@"MeshRenderer.GetComponentInParent()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
public class MeshRendererGetComponentInParentDo : LogicBlock
{
    public Variable MeshRendererIn;

    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
    public Variable tIn;

    [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
    public Variable tOut;

    [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In()
    {
	    // 'as' turns a missing value, or an object of another type, into null. Either one is
	    // routed to the Error trigger below.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
	    // The search starts at the renderer's own GameObject and walks up through its ancestors.
	    // result is null when none of them has a component of type t.
	    result.Value = meshRenderer.GetComponentInParent((System.Type)tIn.Value);
    	tOut.Value = tIn.Value;

        ActivateTrigger();
    }
}
}
