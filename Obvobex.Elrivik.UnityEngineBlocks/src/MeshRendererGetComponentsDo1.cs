/*
 * Wraps the list-filling form of Unity's GetComponents as a visual logic block. In takes a
 * MeshRenderer, a type and a caller-supplied list, and has Unity fill that list with the matches.
 * It then passes the type, the list and the renderer on through the outputs. A missing renderer
 * sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetComponents", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[VisualLogicBlockDescription(@"MeshRenderer.GetComponents()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
[Obsolete()]
public class MeshRendererGetComponentsDo1 : LogicBlock
{
    public Variable MeshRendererIn;

    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
    public Variable typeIn;

    [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
    public Variable typeOut;

    /// <summary>
    /// This input must be a list the caller already owns, because the call fills it rather than
    /// creating one.
    /// </summary>
    [Parameter(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
    public Variable resultsIn;

    [Parameter(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
    public Variable resultsOut;

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In()
    {
	    // Null, destroyed or non-MeshRenderer inputs fail this test. They leave through Error
	    // before the list is touched.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
		// The call returns nothing and fills resultsIn's List<Component> in place, resizing it to
		// the number of matches. The input must already hold such a list.
		meshRenderer.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
    	typeOut.Value = typeIn.Value;
    	// resultsOut is assigned the list read from resultsIn, which the call above has just
    	// filled.
    	resultsOut.Value = resultsIn.Value;
    	// result has no Parameter attribute and receives the renderer itself, not the found
    	// components.
    	result.Value = meshRenderer;

        ActivateTrigger();
    }
}
}
