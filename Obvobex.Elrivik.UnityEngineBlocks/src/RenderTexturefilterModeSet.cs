/*
 * Sets filterMode on a RenderTexture and hands the same texture on to RenderTextureOut. A missing
 * or wrong-typed input fires Error with a message and changes nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Sets filterMode (FilterMode) property of RenderTexture")]
  [VisualLogicBlock("filterMode", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
  public class RenderTexturefilterModeSet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.In, typeof(FilterMode), Name="filterMode")]
    public Variable filterModeIn;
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
    	// Destroyed Unity objects compare equal to null here, so they also take the error branch.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// RenderTextureOut is not written on this path and keeps any earlier value.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// Unboxing to FilterMode accepts a boxed FilterMode or a boxed int, since the enum's
			// underlying type is int.
			obj.filterMode = (FilterMode)filterModeIn.Value;
			// The out variable receives the modified instance itself, not a copy.
			RenderTextureOut.Value = obj; 
			ActivateTrigger();
		}  
		return;		
    }
  }
}
