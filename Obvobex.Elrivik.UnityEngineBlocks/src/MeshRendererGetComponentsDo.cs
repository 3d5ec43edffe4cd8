/*
 * Wraps Unity's GetComponents(Type) as a visual logic block. In takes a MeshRenderer and a type,
 * writes an array of every match to result and copies the type to typeOut. With no usable
 * renderer, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete()]
[VisualLogicBlock("GetComponents", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[VisualLogicBlockDescription(@"MeshRenderer.GetComponents()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
public class MeshRendererGetComponentsDo : LogicBlock
{
    public Variable MeshRendererIn;

    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
    public Variable typeIn;

    [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
    public Variable typeOut;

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
	    // A null, destroyed or wrongly typed input becomes null here. That input ends on the Error
	    // trigger with no outputs written.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
	    // Only the renderer's own GameObject is searched, not its children or parents. When
	    // nothing matches, Unity returns an empty array rather than null.
	    result.Value = meshRenderer.GetComponents((System.Type)typeIn.Value);
    	typeOut.Value = typeIn.Value;

        ActivateTrigger();
    }
}
}
