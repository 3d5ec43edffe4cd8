/*
 * Reads the TextureWrapMode of a ProceduralTexture on the input variable into wrapmodeOut and
 * fires the unnamed trigger. When the input holds no ProceduralTexture it writes an error text and
 * fires "Error" instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "wrapMode", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Get" ),
    VisualLogicBlockDescription( "Return wrapMode (TextureWrapMode) property of ProceduralTexture" )]
    public class ProceduralTexturewrapModeGet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.OutputParameter, typeof(UnityEngine.TextureWrapMode), Name="wrapMode")]
    	    public Variable wrapmodeOut = new Variable();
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
				// The return keeps the error path away from wrapmodeOut, which holds whatever the
				// last successful call wrote.
				return;
			}
			if (isNotNull)
			{
				wrapmodeOut.Value = ProceduralTexture.wrapMode;
				// The trigger fires after the write, so anything it runs reads this call's wrap
				// mode.
				ActivateTrigger();
			}
         }
    }
}
