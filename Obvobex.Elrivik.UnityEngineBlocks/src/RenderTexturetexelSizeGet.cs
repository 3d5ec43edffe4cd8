/*
 * Reads texelSize from a RenderTexture into a Vector2 output. A missing, destroyed or wrong-typed
 * input sets the error message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Return texelSize (Vector2) property of RenderTexture")]
  [VisualLogicBlock("texelSize", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
  public class RenderTexturetexelSizeGet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.Out, typeof(Vector2), Name="texelSize")]
    public Variable texelsizeOut;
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
    	// The as cast sends non-RenderTexture values down the error branch as null.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// texelsizeOut keeps its earlier value on this path.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// Unity gives the reciprocal of the pixel size: a 256x128 texture yields (0.00390625,
			// 0.0078125).
			texelsizeOut.Value = obj.texelSize;
			ActivateTrigger();
		}  
		return;		
    }
  }
}
