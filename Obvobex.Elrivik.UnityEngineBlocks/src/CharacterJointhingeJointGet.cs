/*
 * Reads the hingeJoint property of the CharacterJoint given on the input and hands it to the
 * hingeJoint output, then signals success. Without a valid joint, it writes an error message and
 * fires the Error trigger instead of reading anything.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("hingeJoint", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointhingeJointGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.HingeJoint ), Name="hingeJoint")]
		public Variable hingejointOut;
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
// Unity's Object null test is used, so destroyed joints and non-CharacterJoint inputs both count
// as invalid.
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                // The error message is left unchanged on success and may still show an earlier
                // failure.
                hingejointOut.Value = CharacterJoint.hingeJoint;
                
                ActivateTrigger();
            }
        }
    }
}
