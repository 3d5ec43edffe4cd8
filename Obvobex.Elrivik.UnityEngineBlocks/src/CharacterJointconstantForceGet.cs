/*
 * Reads the constantForce property of the CharacterJoint supplied on the input and places it on
 * the constantForce output before signalling. If the input is null, destroyed or not a
 * CharacterJoint, it writes an error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("constantForce", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return constantForce (ConstantForce) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointconstantForceGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.ConstantForce ), Name="constantForce")]
		public Variable constantforceOut;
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
            // A value of any other type becomes null through the as cast rather than throwing.
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
// Unity's Object null test is used, so a joint destroyed in the scene counts as invalid too.
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                constantforceOut.Value = CharacterJoint.constantForce;
                
                // The error message is left as it was on this path.
                ActivateTrigger();
            }
        }
    }
}
