/*
 * Sets mipMapBias on a RenderTexture from a float input and forwards the same texture. If the
 * input is missing, destroyed or not a RenderTexture, it fires Error with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Sets mipMapBias (Single) property of RenderTexture")]
  [VisualLogicBlock("mipMapBias", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
  public class RenderTexturemipMapBiasSet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.In, typeof(float), Name="mipMapBias")]
    public Variable mipMapBiasIn;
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
    	// Unity's != makes a destroyed texture look null, so it is reported as missing.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// The texture and RenderTextureOut stay untouched on failure.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// If the variable holds a boxed number, only a boxed float passes this cast; a boxed
			// double or int throws.
			obj.mipMapBias = (float)mipMapBiasIn.Value;
			// The modified instance itself is forwarded, not a copy.
			RenderTextureOut.Value = obj; 
			ActivateTrigger();
		}  
		return;		
    }
  }
}
