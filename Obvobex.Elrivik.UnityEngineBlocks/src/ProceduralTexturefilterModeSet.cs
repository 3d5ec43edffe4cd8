/*
 * Sets a ProceduralTexture's filterMode from the filterMode input, hands the same texture on
 * through ProceduralTextureOut and fires the unnamed trigger. Without a texture it sets Error
 * Message, fires "Error" and changes no texture.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "filterMode", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Set" ),
    VisualLogicBlockDescription( "Sets filterMode (FilterMode) property of ProceduralTexture" )]
    public class ProceduralTexturefilterModeSet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.InputParameter, typeof(UnityEngine.FilterMode), Name="filterMode")]
    	    public Variable filterModeIn = new Variable();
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
				// The stored value is cast to FilterMode, the type the input's Parameter attribute
				// declares, before it is assigned.
				ProceduralTexture.filterMode = (UnityEngine.FilterMode)filterModeIn.Value;
				// Passing the texture out lets Set blocks be chained on one object, because it is
				// the same reference and not a copy.
				ProceduralTextureOut.Value = ProceduralTexture;
				ActivateTrigger();
			}
         }
    }
}
