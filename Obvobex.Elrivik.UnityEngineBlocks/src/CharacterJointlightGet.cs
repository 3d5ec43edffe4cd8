/*
 * Reads the light property of the CharacterJoint on the input and writes it to the light output
 * before signalling. If the input gives no live CharacterJoint, it sets the error message and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("light", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return light (Light) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointlightGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.Light ), Name="light")]
		public Variable lightOut;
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
            // Input values of other types become null through the as cast and are reported as a
            // null joint.
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // On this path lightOut is not written, so downstream readers see its previous
                // value.
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                lightOut.Value = CharacterJoint.light;
                
                ActivateTrigger();
            }
        }
    }
}
