/*
 * Reads the particleSystem property of the CharacterJoint given on the input and hands it to the
 * particleSystem output before signalling. If no valid joint is present, it writes an error
 * message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("particleSystem", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of CharacterJoint" )]
    public class CharacterJointparticleSystemGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.ParticleSystem ), Name="particleSystem")]
		public Variable particlesystemOut;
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
// Testing through UnityEngine.Object means a destroyed joint, a null input or a value of another
// type all fail.
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // particlesystemOut keeps its previous value on this path.
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                // The property is read only from a joint that passed the null test.
                particlesystemOut.Value = CharacterJoint.particleSystem;
                
                ActivateTrigger();
            }
        }
    }
}
