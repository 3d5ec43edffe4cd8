/*
 * Turns the collider2D property of a CharacterJoint into a visual logic block. In checks the input
 * joint, then either copies the property to the collider2D output and signals, or reports an error
 * through the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("collider2D", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return collider2D (Collider2D) property of CharacterJoint" )]
    public class CharacterJointcollider2DGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.Collider2D ), Name="collider2D")]
		public Variable collider2dOut;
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
// The comparison goes through UnityEngine.Object, whose null test also treats a destroyed joint as
// null.
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                // On this path collider2dOut is not written and keeps its previous value.
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                collider2dOut.Value = CharacterJoint.collider2D;
                
                ActivateTrigger();
            }
        }
    }
}
