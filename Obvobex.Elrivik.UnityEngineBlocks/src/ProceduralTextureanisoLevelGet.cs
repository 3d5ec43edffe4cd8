/*
 * Copies the anisoLevel of a ProceduralTexture taken from the input variable into an output
 * variable, then fires the unnamed trigger. With no texture it writes an error text and fires
 * "Error" instead.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "anisoLevel", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Get" ),
    VisualLogicBlockDescription( "Return anisoLevel (Int32) property of ProceduralTexture" )]
    public class ProceduralTextureanisoLevelGet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.OutputParameter, typeof(int), Name="anisoLevel")]
    	    public Variable anisolevelOut = new Variable();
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
			// The as cast gives null for an empty input and for a value of another type alike, so
			// both take the error branch and leave anisolevelOut at its previous value.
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
				anisolevelOut.Value = ProceduralTexture.anisoLevel;
				ActivateTrigger();
			}
         }
    }
}
