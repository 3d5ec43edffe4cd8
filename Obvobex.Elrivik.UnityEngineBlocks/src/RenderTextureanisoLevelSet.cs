/*
 * Writes anisoLevel on a RenderTexture from an int input and passes the same texture on. A missing
 * or non-RenderTexture input sets the error message and fires Error without touching anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Sets anisoLevel (Int32) property of RenderTexture")]
  [VisualLogicBlock("anisoLevel", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
  public class RenderTextureanisoLevelSet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.In, typeof(int), Name="anisoLevel")]
    public Variable anisoLevelIn;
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
    	// Null covers a null value, a value of another type, and a destroyed Unity object.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// Neither the texture nor RenderTextureOut is changed on this path.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// The cast expects a boxed int; a boxed value of any other numeric type fails to
			// unbox.
			obj.anisoLevel = (int)anisoLevelIn.Value;
			// This is the same instance that was modified, not a copy, so later blocks observe the
			// new setting.
			RenderTextureOut.Value = obj; 
			ActivateTrigger();
		}  
		return;		
    }
  }
}
