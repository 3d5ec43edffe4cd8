/*
 * Wraps Unity's GetComponentsInChildren(Type) as a visual logic block. In takes a MeshRenderer and
 * a type, writes all matches to result and copies the type to tOut. When no renderer is available,
 * it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[Obsolete()]
[VisualLogicBlockDescription(@"MeshRenderer.GetComponentsInChildren()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
public class MeshRendererGetComponentsInChildrenDo : LogicBlock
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
	    // 'as' plus Unity's null equality sends a missing, destroyed or wrongly typed input to the
	    // Error branch.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
	    // Unity collects matches from the renderer's GameObject and all its descendants. This
	    // overload leaves out inactive GameObjects, and no match yields an empty array.
	    result.Value = meshRenderer.GetComponentsInChildren((System.Type)tIn.Value);
    	tOut.Value = tIn.Value;

        ActivateTrigger();
    }
}
}
