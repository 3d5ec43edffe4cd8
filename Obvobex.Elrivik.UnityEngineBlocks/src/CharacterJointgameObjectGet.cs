/*
 * Reads the gameObject property of the input CharacterJoint and passes that reference to the
 * gameObject output, then signals success. When there is no valid joint, it sets an error message
 * and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("gameObject", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return gameObject (GameObject) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointgameObjectGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.GameObject ), Name="gameObject")]
		public Variable gameobjectOut;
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
            // A null input or an input of another type gives null here and ends on the error path.
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                // gameobjectOut is not touched on failure, so it still holds the result of any
                // earlier successful call.
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                gameobjectOut.Value = CharacterJoint.gameObject;
                
                ActivateTrigger();
            }
        }
    }
}
