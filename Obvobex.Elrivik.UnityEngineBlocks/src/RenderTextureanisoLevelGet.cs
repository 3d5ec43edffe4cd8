/*
 * Reads a RenderTexture's anisoLevel into an output variable. When the input is missing or not a
 * RenderTexture, In writes an error message and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Return anisoLevel (Int32) property of RenderTexture")]
  [VisualLogicBlock("anisoLevel", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
  public class RenderTextureanisoLevelGet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.Out, typeof(int), Name="anisoLevel")]
    public Variable anisolevelOut;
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
    	// The as cast turns a wrong type into null. Unity's overloaded != also counts a destroyed
    	// texture as null.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// On this path anisolevelOut is not written, so it keeps whatever value an earlier run
    		// left in it.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// The value is read at the moment In runs; later changes to the texture do not update
			// the output.
			anisolevelOut.Value = obj.anisoLevel;
			ActivateTrigger();
		}  
		return;		
    }
  }
}
