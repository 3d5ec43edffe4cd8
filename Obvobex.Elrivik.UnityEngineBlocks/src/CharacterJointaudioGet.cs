/*
 * Reads the audio property of a CharacterJoint taken from the input variable and stores it in the
 * audio output before signalling success. Without a usable joint, it sets the error message and
 * fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("audio", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return audio (AudioSource) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointaudioGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.AudioSource ), Name="audio")]
		public Variable audioOut;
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
            // The as cast yields null when the input holds some other type, and that null then
            // takes the error path.
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                // The error message is not cleared here, so it keeps any text from an earlier
                // failed call.
                audioOut.Value = CharacterJoint.audio;
                
                ActivateTrigger();
            }
        }
    }
}
