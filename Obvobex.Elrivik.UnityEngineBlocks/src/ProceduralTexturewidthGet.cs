/*
 * Reads the width of a ProceduralTexture from the input variable into widthOut and fires the
 * unnamed trigger. If the input holds no ProceduralTexture it writes an error text and fires
 * "Error" instead.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "width", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Get" ),
    VisualLogicBlockDescription( "Return width (Int32) property of ProceduralTexture" )]
    public class ProceduralTexturewidthGet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.OutputParameter, typeof(int), Name="width")]
    	    public Variable widthOut = new Variable();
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
			// The as cast maps both an empty input and one of another type to null, so both take
			// the error branch and widthOut is left as it was.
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
				widthOut.Value = ProceduralTexture.width;
				ActivateTrigger();
			}
         }
    }
}
