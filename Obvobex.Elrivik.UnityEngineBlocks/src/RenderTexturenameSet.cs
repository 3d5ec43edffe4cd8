/*
 * Renames a RenderTexture from a string input and forwards the same texture. The class is marked
 * Obsolete. A missing, destroyed or wrong-typed input fires Error with a message and renames
 * nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Sets name (String) property of RenderTexture")]
  [Obsolete]
  [VisualLogicBlock("name", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
  public class RenderTexturenameSet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.In, typeof(string), Name="name")]
    public Variable nameIn;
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
    	// Null here stands for a null value, a value of another type, or a destroyed texture.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// RenderTextureOut is not updated when this branch runs.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// The string cast passes a null value through unchanged; a value of any other type
			// throws.
			obj.name = (string)nameIn.Value;
			// The renamed instance itself goes to the output.
			RenderTextureOut.Value = obj; 
			ActivateTrigger();
		}  
		return;		
    }
  }
}
