/*
 * Assigns the integer from heightIn to a ProceduralTexture's height, forwards the same texture
 * through ProceduralTextureOut and fires the unnamed trigger. If no texture is supplied it sets
 * Error Message, fires "Error" and changes no texture.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "height", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Set" ),
    VisualLogicBlockDescription( "Sets height (Int32) property of ProceduralTexture" )]
    public class ProceduralTextureheightSet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.InputParameter, typeof(int), Name="height")]
    	    public Variable heightIn = new Variable();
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
				// The height is written before the texture is forwarded, so on success the output
				// carries the already changed object.
				ProceduralTexture.height = (int)heightIn.Value;
				// The output is the same reference as the input, not a copy, so a later block
				// reading either variable sees the new height.
				ProceduralTextureOut.Value = ProceduralTexture;
				ActivateTrigger();
			}
         }
    }
}
