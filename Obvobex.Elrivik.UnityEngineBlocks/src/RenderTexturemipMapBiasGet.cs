/*
 * Reads mipMapBias from a RenderTexture into a float output. A missing, destroyed or wrong-typed
 * input sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Return mipMapBias (Single) property of RenderTexture")]
  [VisualLogicBlock("mipMapBias", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
  public class RenderTexturemipMapBiasGet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.Out, typeof(float), Name="mipMapBias")]
    public Variable mipmapbiasOut;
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
    	// The as cast maps any non-RenderTexture value to null, sending it down the error branch.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// mipmapbiasOut keeps its previous value when this branch runs.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// The float is boxed into the output, matching its declared Single type.
			mipmapbiasOut.Value = obj.mipMapBias;
			ActivateTrigger();
		}  
		return;		
    }
  }
}
