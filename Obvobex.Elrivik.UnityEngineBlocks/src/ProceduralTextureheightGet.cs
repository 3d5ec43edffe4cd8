/*
 * Reads the height of a ProceduralTexture from the input variable into heightOut and fires the
 * unnamed trigger. If the input holds no ProceduralTexture it sets Error Message and fires "Error"
 * instead.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "height", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Get" ),
    VisualLogicBlockDescription( "Return height (Int32) property of ProceduralTexture" )]
    public class ProceduralTextureheightGet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.OutputParameter, typeof(int), Name="height")]
    	    public Variable heightOut = new Variable();
        [Parameter( VariableType.OutputParameter, typeof( string ), Name="Error Message" )]
        public Variable errorMessage = new Variable();
    
    	public override void OnInitializeDefaultData()
        {
            // Registers both exits. The "Error" string must match the name passed to
            // ActivateTrigger in the null branch.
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
				// Error Message is written only on this branch, so after a later success it still
				// shows the last error text.
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				heightOut.Value = ProceduralTexture.height;
				ActivateTrigger();
			}
         }
    }
}
