/*
 * Wraps Unity's GetComponentsInChildren(Type, bool) as a visual logic block. In takes a
 * MeshRenderer, a type and an includeInactive flag, and writes all matches to result. It copies
 * both inputs to their matching outputs. If no renderer is available, it sets errorMessage and
 * fires Error, and the other outputs are left as they were.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[VisualLogicBlockDescription(@"MeshRenderer.GetComponentsInChildren()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[Obsolete()]
public class MeshRendererGetComponentsInChildrenDo1 : LogicBlock
{
    public Variable MeshRendererIn;

    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
    public Variable tIn;

    [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
    public Variable tOut;

    [Parameter(VariableType.Input, typeof(System.Boolean), Name = "includeInactive")]
    public Variable includeInactiveIn;

    [Parameter(VariableType.Output, typeof(System.Boolean), Name = "includeInactive")]
    public Variable includeInactiveOut;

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
	    // A null, destroyed or non-MeshRenderer value fails here. Nothing else is read or written
	    // after that.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
	    // includeInactiveIn is unboxed to bool, so it must carry a boolean; a null value throws
	    // NullReferenceException. Passing true also returns components on inactive descendants,
	    // e.g. a disabled child's MeshFilter.
	    result.Value = meshRenderer.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
    	tOut.Value = tIn.Value;
    	// The inputs are copied only after the search succeeds. On the Error path, tOut and
    	// includeInactiveOut keep their earlier values.
    	includeInactiveOut.Value = includeInactiveIn.Value;

        ActivateTrigger();
    }
}
}
