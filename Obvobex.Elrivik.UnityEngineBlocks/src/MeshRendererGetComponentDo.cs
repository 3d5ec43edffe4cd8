/*
 * Wraps Unity's type-based GetComponent as a visual logic block. In takes a MeshRenderer and a
 * System.Type, writes the matching component to result and copies the type to typeOut. If no
 * usable renderer arrives, it instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete()]
[VisualLogicBlock("GetComponent", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[VisualLogicBlockDescription(@"MeshRenderer.GetComponent()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
public class MeshRendererGetComponentDo : LogicBlock
{
    public Variable MeshRendererIn;

    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
    public Variable typeIn;

    [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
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
	    // 'as' yields null both when the value is missing and when it holds another type, such as
	    // a Transform. Both cases end on the Error path. Unity's overloaded == also treats a
	    // destroyed renderer as null here.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
	    // Unity returns null when the GameObject has no component of the requested type. result
	    // can therefore be null even though the block leaves through the normal trigger.
	    result.Value = meshRenderer.GetComponent((System.Type)typeIn.Value);
    	typeOut.Value = typeIn.Value;

        ActivateTrigger();
    }
}
}
