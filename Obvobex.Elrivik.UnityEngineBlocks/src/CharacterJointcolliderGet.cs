/*
 * Reads the collider property of the CharacterJoint given on the input and writes it to the
 * collider output. A missing or wrong-typed input instead sets the error message and fires the
 * Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("collider", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return collider (Collider) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointcolliderGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.Collider ), Name="collider")]
		public Variable colliderOut;
		[Parameter( VariableType.Out, typeof( string ), Name="Error Message")]
		public Variable errorMessage;
		
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are the outgoing triggers. The success path calls ActivateTrigger
            // without a name, while the failure path names Error.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                // This line is reached only after the joint passed the null test, so the property
                // is read from a live object.
                colliderOut.Value = CharacterJoint.collider;
                
                ActivateTrigger();
            }
        }
    }
}
