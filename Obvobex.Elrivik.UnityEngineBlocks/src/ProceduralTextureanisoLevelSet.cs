/*
 * Writes an integer from the anisoLevel input into a ProceduralTexture's anisoLevel, passes the
 * same texture on through ProceduralTextureOut and fires the unnamed trigger. With no texture it
 * writes an error text and fires "Error" instead.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "anisoLevel", "UnityEngine/ProceduralTexture", ParentName = "[Inherited] ProceduralTexture Set" ),
    VisualLogicBlockDescription( "Sets anisoLevel (Int32) property of ProceduralTexture" )]
    public class ProceduralTextureanisoLevelSet : LogicBlock
    {
    	public Variable ProceduralTextureIn = new Variable();
        [Parameter( VariableType.InputParameter, typeof(int), Name="anisoLevel")]
    	    public Variable anisoLevelIn = new Variable();
        public Variable ProceduralTextureOut = new Variable();
        [Parameter( VariableType.OutputParameter, typeof( string ), Name="Error Message" )]
        public Variable errorMessage = new Variable();
    
    	public override void OnInitializeDefaultData()
        {
            // The "Error" name registered here must match the string that ActivateTrigger is given
            // in the null branch.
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
				ProceduralTexture.anisoLevel = (int)anisoLevelIn.Value;
				// The texture is a reference type, so the output holds the same object that was
				// just changed, and a following Set block can change it further.
				ProceduralTextureOut.Value = ProceduralTexture;
				ActivateTrigger();
			}
         }
    }
}
