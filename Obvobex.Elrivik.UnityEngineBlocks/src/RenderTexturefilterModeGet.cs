/*
 * Reads a RenderTexture's filterMode into an output. A null, destroyed or wrong-typed input
 * instead sets the error message and fires the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("filterMode", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
  [VisualLogicBlockDescription("Return filterMode (FilterMode) property of RenderTexture")]
  public class RenderTexturefilterModeGet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.Out, typeof(FilterMode), Name="filterMode")]
    public Variable filtermodeOut;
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
    	// Anything that is not a RenderTexture becomes null through the as cast and takes the
    	// error branch.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// On failure filtermodeOut is left as it was, so only the Error path should be trusted
    		// for this run.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// The enum is stored boxed as a FilterMode, matching the declared output type.
			filtermodeOut.Value = obj.filterMode;
			ActivateTrigger();
		}  
		return;		
    }
  }
}
