/*
 * Reads hideFlags from a RenderTexture into an output. The class is marked Obsolete, so
 * referencing it in code produces a compiler warning. A missing or wrong-typed input sets the
 * error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of RenderTexture")]
  [Obsolete]
  [VisualLogicBlock("hideFlags", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
  public class RenderTexturehideFlagsGet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
    public Variable hideflagsOut;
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
    	// The as cast yields null for other types, and Unity's != treats destroyed objects as
    	// null.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// hideflagsOut is not written here and keeps its previous value.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// HideFlags is a flags enum, so the output may hold several flags combined.
			hideflagsOut.Value = obj.hideFlags;
			ActivateTrigger();
		}  
		return;		
    }
  }
}
