/*
 * Exposes a tag comparison on a MeshRenderer as a visual logic block. In reads the renderer and
 * the tag, stores the boolean outcome in result and copies the tag to tagOut, then chooses an
 * outgoing trigger from that outcome. OnInitializeDefaultData registers the TRUE and FALSE trigger
 * names.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("CompareTag", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Do")]
[Obsolete()]
[VisualLogicBlockDescription(@"MeshRenderer.CompareTag()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
public class MeshRendererCompareTagDo : LogicBlock
{
    public Variable MeshRendererIn;

    [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.Input, typeof(String), Name = "tag")]
    public Variable tagIn;

    [Parameter(VariableType.Output, typeof(String), Name = "tag")]
    public Variable tagOut;

    [Parameter(VariableType.Output, typeof(bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger()]
    public void In()
    {
    	// This is a direct cast, so MeshRendererIn must hold a MeshRenderer. Any other object
    	// throws InvalidCastException, and a null value throws NullReferenceException at the
    	// CompareTag call.
    	UnityEngine.MeshRenderer target = (UnityEngine.MeshRenderer)MeshRendererIn.Value;

	    result.Value = target.CompareTag((string)tagIn.Value);
    	tagOut.Value = tagIn.Value;


        // result is read back and unboxed, so the branch follows the value just stored. true takes
        // the no-argument ActivateTrigger call; false fires FALSE.
        if ((bool)result.Value)
        {
            ActivateTrigger();
        }
        else
        {
            ActivateTrigger("FALSE");
        }
    }
}
}
