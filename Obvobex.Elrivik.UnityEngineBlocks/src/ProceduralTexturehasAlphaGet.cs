/*
 * Reads hasAlpha from a ProceduralTexture supplied on the input variable, stores the boolean in
 * hasalphaOut and fires the unnamed trigger. A missing texture sets Error Message and fires
 * "Error".
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "hasAlpha", "UnityEngine/ProceduralTexture", ParentName = "ProceduralTexture Get" ),
    VisualLogicBlockDescription( "Return hasAlpha (Boolean) property of ProceduralTexture" )]
    public class ProceduralTexturehasAlphaGet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        public Variable hasalphaOut = new Variable();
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
				// The early return keeps the error path from touching hasalphaOut, which therefore
				// keeps its last value.
				return;
			}
			if (isNotNull)
			{
				hasalphaOut.Value = ProceduralTexture.hasAlpha;
				// The output is set first and the trigger fires second, so blocks run by the
				// trigger read the fresh value.
				ActivateTrigger();
			}
         }
    }
}
