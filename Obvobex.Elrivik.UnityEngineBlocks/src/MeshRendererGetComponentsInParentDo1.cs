/*
 * Wraps Unity's GetComponentsInParent(Type, bool) as a visual logic block. In takes a
 * MeshRenderer, a type and an includeInactive flag, writes the matches from the object and its
 * ancestors to result, and copies both inputs to outputs. With no usable renderer, it sets
 * errorMessage and fires Error, and nothing else is written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[VisualLogicBlockDescription(@"MeshRenderer.GetComponentsInParent()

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
public class MeshRendererGetComponentsInParentDo1 : LogicBlock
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
	    // 'as' converts a null or non-MeshRenderer value to null, and Unity's == adds destroyed
	    // objects. All of them take the Error branch.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
	    // includeInactiveIn must hold a boxed bool, because unboxing null throws
	    // NullReferenceException. With true, matches on inactive ancestors are included as well.
	    result.Value = meshRenderer.GetComponentsInParent((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
    	tOut.Value = tIn.Value;
    	// Both inputs are copied only on success. On the Error path, the outputs are left
    	// untouched.
    	includeInactiveOut.Value = includeInactiveIn.Value;

        ActivateTrigger();
    }
}
}
