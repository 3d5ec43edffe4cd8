/*
 * Reads the particleEmitter property of the CharacterJoint on the input and writes it to the
 * particleEmitter output, then signals success. When the input yields no live joint, it sets the
 * error message and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("particleEmitter", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointparticleEmitterGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.ParticleEmitter ), Name="particleEmitter")]
		public Variable particleemitterOut;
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
            // The as cast yields null for a null input or one of another type.
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
// Unity's Object null test also rejects a joint that has been destroyed.
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                particleemitterOut.Value = CharacterJoint.particleEmitter;
                
                // On success the error message is not cleared.
                ActivateTrigger();
            }
        }
    }
}
