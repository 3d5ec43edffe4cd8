/*
 * Wraps Unity's string-based GetComponent as a visual logic block. In takes a MeshRenderer and a
 * type name, writes the match to result and copies the name to typeOut. A missing renderer instead
 * sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete()]

[VisualLogicBlockDescription(@"MeshRenderer.GetComponent()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
[VisualLogicBlock("GetComponent", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
public class MeshRendererGetComponentDo1 : LogicBlock
{
    public Variable MeshRendererIn;

    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(String), Name = "type")]
    public Variable typeIn;

    [Parameter(VariableType.Output, typeof(String), Name = "type")]
    public Variable typeOut;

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
	    // 'as' gives null for both an empty input and an object that is not a MeshRenderer. Either
	    // case stops here with the error text, and no output is written.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
	    // The lookup is by type name, e.g. "BoxCollider". typeIn must hold a string or null, or
	    // the cast throws InvalidCastException. An unmatched name leaves result null.
	    result.Value = meshRenderer.GetComponent((string)typeIn.Value);
    	typeOut.Value = typeIn.Value;

        ActivateTrigger();
    }
}
}
