/*
 * Reads wrapMode from a RenderTexture into an output. A null, destroyed or wrong-typed input
 * instead sets the error message and fires the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("wrapMode", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
  [VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of RenderTexture")]
  public class RenderTexturewrapModeGet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.Out, typeof(TextureWrapMode), Name="wrapMode")]
    public Variable wrapmodeOut;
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
    	// Any value that is not a RenderTexture becomes null here, as does a destroyed texture
    	// under Unity's != operator.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// wrapmodeOut is left as it was when this branch runs.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// The enum is stored boxed as a TextureWrapMode, matching the declared output type.
			wrapmodeOut.Value = obj.wrapMode;
			ActivateTrigger();
		}  
		return;		
    }
  }
}
