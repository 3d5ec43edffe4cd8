/*
 * Sets a ProceduralTexture's wrapMode from the wrapModeIn input, forwards that same texture
 * through ProceduralTextureOut and fires the unnamed trigger. Without a texture it sets Error
 * Message, fires "Error" and changes no texture.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "wrapMode", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Set" ),
    VisualLogicBlockDescription( "Sets wrapMode (TextureWrapMode) property of ProceduralTexture" )]
    public class ProceduralTexturewrapModeSet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.InputParameter, typeof(UnityEngine.TextureWrapMode), Name="wrapMode")]
    	    public Variable wrapModeIn = new Variable();
        public Variable ProceduralTextureOut = new Variable();
        [Parameter( VariableType.OutputParameter, typeof( string ), Name="Error Message" )]
        public Variable errorMessage = new Variable();
    
    	public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger( "Exit" );
            base.RegisterOutputTrigger( "Error" );
        }
        
        
        [EntryTrigger]
        public void In()
        {      
			ProceduralTexture ProceduralTexture = ProceduralTextureIn.Value as ProceduralTexture;
			bool isNotNull = ProceduralTexture != null;
			if (!isNotNull)
			{
				errorMessage.Value = "ProceduralTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// The input value is cast to TextureWrapMode, the type its Parameter attribute
				// declares, before it is assigned.
				ProceduralTexture.wrapMode = (UnityEngine.TextureWrapMode)wrapModeIn.Value;
				// The output receives the very object just changed, not a copy, so further Set
				// blocks act on it.
				ProceduralTextureOut.Value = ProceduralTexture;
				ActivateTrigger();
			}
         }
    }
}
