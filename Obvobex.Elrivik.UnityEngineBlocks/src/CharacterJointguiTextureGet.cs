/*
 * Reads the guiTexture property of the CharacterJoint supplied on the input and writes it to the
 * guiTexture output before signalling. An absent, destroyed or wrong-typed joint instead sets the
 * error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("guiTexture", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return guiTexture (GUITexture) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointguiTextureGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.GUITexture ), Name="guiTexture")]
		public Variable guitextureOut;
		[Parameter( VariableType.Out, typeof( string ), Name="Error Message")]
		public Variable errorMessage;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as cast turns any value that is not a CharacterJoint into null rather than
            // throwing.
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // guitextureOut keeps its old value when this branch runs.
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                // The value is the joint's own property result, passed on as returned.
                guitextureOut.Value = CharacterJoint.guiTexture;
                
                ActivateTrigger();
            }
        }
    }
}
