/*
 * Sets wrapMode on a RenderTexture from an input and hands the same texture on. A missing,
 * destroyed or wrong-typed input fires Error with a message and changes nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of RenderTexture")]
  [VisualLogicBlock("wrapMode", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
  public class RenderTexturewrapModeSet: LogicBlock
  {
    public Variable RenderTextureIn;
    [Parameter(VariableType.In, typeof(TextureWrapMode), Name="wrapMode")]
    public Variable wrapModeIn;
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
    	// Destroyed textures compare equal to null under Unity's operator, so they are reported as
    	// missing.
    	RenderTexture obj = RenderTextureIn.Value as RenderTexture;
    	var check = (obj != null);
    	
    	if(!check)
    	{
    		// Neither the texture nor RenderTextureOut changes on failure.
    		errorMessage.Value = "RenderTexture is NULL";
    		ActivateTrigger("Error");
    		return;
    	}
    	
    	if(check)
    	{
			// Unboxing to TextureWrapMode accepts a boxed TextureWrapMode or a boxed int, since
			// the enum's underlying type is int.
			obj.wrapMode = (TextureWrapMode)wrapModeIn.Value;
			// The same modified instance is forwarded, not a copy.
			RenderTextureOut.Value = obj; 
			ActivateTrigger();
		}  
		return;		
    }
  }
}
