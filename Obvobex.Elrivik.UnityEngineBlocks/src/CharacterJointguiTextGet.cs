/*
 * Reads the guiText property of the CharacterJoint on the input and stores it in the guiText
 * output, then signals success. When the joint is missing, it reports "CharacterJoint is NULL"
 * through the error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("guiText", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return guiText (GUIText) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointguiTextGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.GUIText ), Name="guiText")]
		public Variable guitextOut;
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
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
// Testing through UnityEngine.Object makes a destroyed joint fail just like a null one.
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                // Only valid joints reach this read, and errorMessage is not reset here.
                guitextOut.Value = CharacterJoint.guiText;
                
                ActivateTrigger();
            }
        }
    }
}
