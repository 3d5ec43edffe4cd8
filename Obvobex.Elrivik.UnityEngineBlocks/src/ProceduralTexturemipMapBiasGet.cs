/*
 * Reads mipMapBias, a float, from a ProceduralTexture given on the input variable into
 * mipmapbiasOut and fires the unnamed trigger. A missing or wrongly typed input sets Error Message
 * and fires "Error".
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "mipMapBias", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Get" ),
    VisualLogicBlockDescription( "Return mipMapBias (Single) property of ProceduralTexture" )]
    public class ProceduralTexturemipMapBiasGet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.OutputParameter, typeof(float), Name="mipMapBias")]
    	    public Variable mipmapbiasOut = new Variable();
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
			// The as cast returns null rather than throwing when the value is of another type, and
			// that null is what routes such input to the error branch.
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
				mipmapbiasOut.Value = ProceduralTexture.mipMapBias;
				// The trigger fires after the write, so readers downstream see this call's bias.
				ActivateTrigger();
			}
         }
    }
}
