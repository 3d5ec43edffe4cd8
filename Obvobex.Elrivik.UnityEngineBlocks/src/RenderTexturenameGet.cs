/*
 * Reads the object name of a RenderTexture into a string output. The class is marked Obsolete. A
 * null, destroyed or wrong-typed input sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Return name (String) property of RenderTexture")]
  [Obsolete]
  [VisualLogicBlock("name", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
  public class RenderTexturenameGet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.Out, typeof(string), Name="name")]
    public Variable nameOut;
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
    	// The as cast turns other types into null, and destroyed textures also compare equal to
    	// null.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// nameOut is not written on this path and keeps any earlier string.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// The name is read when In runs; renaming the texture later does not update the
			// output.
			nameOut.Value = obj.name;
			ActivateTrigger();
		}  
		return;		
    }
  }
}
