/*
 * Reads the TextureFormat of a ProceduralTexture given on the input variable into formatOut and
 * fires the unnamed trigger. When no ProceduralTexture is given it writes an error text and fires
 * "Error" instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "format", "UnityEngine/ProceduralTexture", ParentName = "ProceduralTexture Get" ),
    VisualLogicBlockDescription( "Return format (TextureFormat) property of ProceduralTexture" )]
    public class ProceduralTextureformatGet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.OutputParameter, typeof(UnityEngine.TextureFormat), Name="format")]
    	    public Variable formatOut = new Variable();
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
			// A null input and an input of another type both come out null from the as cast, so
			// both are reported with the same message and formatOut is left as it was.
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
				formatOut.Value = ProceduralTexture.format;
				ActivateTrigger();
			}
         }
    }
}
