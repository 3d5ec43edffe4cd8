/*
 * Writes hideFlags on a RenderTexture and passes the same texture on. The class is marked
 * Obsolete. When the input is missing, of the wrong type or destroyed, it reports an error through
 * the Error trigger and leaves the texture alone.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of RenderTexture")]
  [Obsolete]
  [VisualLogicBlock("hideFlags", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
  public class RenderTexturehideFlagsSet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
    public Variable hideFlagsIn;
    public Variable RenderTextureOut;
    [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
	[EntryTrigger]
    public void In()
    {
    	// Null here covers null input, a non-RenderTexture value and a destroyed texture.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// Neither hideFlags nor RenderTextureOut changes on this path.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// The whole flag set is replaced, not merged, so flags already on the texture are
			// cleared unless they are included in the input.
			obj.hideFlags = (HideFlags)hideFlagsIn.Value;
			// The same instance is forwarded, so the new flags are visible to later blocks.
			RenderTextureOut.Value = obj; 
			ActivateTrigger();
		}  
		return;		
    }
  }
}
