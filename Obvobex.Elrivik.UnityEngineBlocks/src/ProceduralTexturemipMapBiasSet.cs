/*
 * Sets a ProceduralTexture's mipMapBias from the float on mipMapBiasIn, forwards that texture
 * through ProceduralTextureOut and fires the unnamed trigger. Without a texture it writes an error
 * text and fires "Error" without changing any texture.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "mipMapBias", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Set" ),
    VisualLogicBlockDescription( "Sets mipMapBias (Single) property of ProceduralTexture" )]
    public class ProceduralTexturemipMapBiasSet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.InputParameter, typeof(float), Name="mipMapBias")]
    	    public Variable mipMapBiasIn = new Variable();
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
				// Returning after this leaves ProceduralTextureOut untouched, so it keeps the
				// texture from an earlier successful call.
				errorMessage.Value = "ProceduralTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// The property is changed before the texture is forwarded and before the trigger
				// fires, so the next block gets the updated object.
				ProceduralTexture.mipMapBias = (float)mipMapBiasIn.Value;
				ProceduralTextureOut.Value = ProceduralTexture;
				ActivateTrigger();
			}
         }
    }
}
