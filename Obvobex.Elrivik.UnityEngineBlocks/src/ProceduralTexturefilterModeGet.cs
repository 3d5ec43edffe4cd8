/*
 * Reads filterMode from a ProceduralTexture held in the input variable, stores it in filtermodeOut
 * and fires the unnamed trigger. When the input holds no ProceduralTexture it sets Error Message
 * and fires "Error".
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "filterMode", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Get" ),
    VisualLogicBlockDescription( "Return filterMode (FilterMode) property of ProceduralTexture" )]
    public class ProceduralTexturefilterModeGet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.OutputParameter, typeof(UnityEngine.FilterMode), Name="filterMode")]
    	    public Variable filtermodeOut = new Variable();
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
				// Returning here skips the output write, so filtermodeOut keeps whatever an
				// earlier call stored.
				return;
			}
			if (isNotNull)
			{
				filtermodeOut.Value = ProceduralTexture.filterMode;
				// The output is written before the trigger fires, so whatever runs from the
				// trigger sees this call's value.
				ActivateTrigger();
			}
         }
    }
}
