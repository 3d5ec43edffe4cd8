/*
 * Wraps Unity's GetComponentInChildren(Type) as a visual logic block. In takes a MeshRenderer and
 * a type, writes the first match to result and copies the type to tOut. If there is no renderer,
 * it sets errorMessage and fires Error and writes nothing else.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetComponentInChildren", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[Obsolete()]
[VisualLogicBlockDescription(@"MeshRenderer.GetComponentInChildren()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
public class MeshRendererGetComponentInChildrenDo : LogicBlock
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
	    // A null input, a destroyed renderer and a value of another type all compare equal to null
	    // here. All three take the Error path.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
	    // Unity checks the renderer's own GameObject first, then its descendants depth first. This
	    // overload only returns components on active GameObjects. null means nothing matched.
	    result.Value = meshRenderer.GetComponentInChildren((System.Type)tIn.Value);
    	tOut.Value = tIn.Value;

        ActivateTrigger();
    }
}
}
