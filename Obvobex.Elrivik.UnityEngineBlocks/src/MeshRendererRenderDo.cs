/*
 * Exposes MeshRenderer.Render(int) as a visual logic block. In takes a renderer and an int, makes
 * the call, copies the int to materialOut and puts the renderer in result. When no renderer is
 * supplied, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("Render", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[VisualLogicBlockDescription(@"MeshRenderer.Render()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
public class MeshRendererRenderDo : LogicBlock
{
    public Variable MeshRendererIn;

    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(System.Int32), Name = "material")]
    public Variable materialIn;

    [Parameter(VariableType.Output, typeof(System.Int32), Name = "material")]
    public Variable materialOut;

    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In()
    {
	    // A null, destroyed or wrongly typed input fails this test. It reaches Error before Render
	    // is called.
	    UnityEngine.MeshRenderer meshRenderer = MeshRendererIn.Value as UnityEngine.MeshRenderer;
	    if(meshRenderer == null)
	    {
	        errorMessage.Value = "MeshRenderer Instance is NULL";
	        ActivateTrigger("Error");
	        return;
	    }
		// The int is unboxed directly, so materialIn must hold a boxed Int32. A null value or a
		// different numeric type such as long throws here.
		meshRenderer.Render((int)materialIn.Value);
    	materialOut.Value = materialIn.Value;
    	// result has no Parameter attribute and receives the renderer instance itself.
    	result.Value = meshRenderer;

        ActivateTrigger();
    }
}
}
