/*
 * Reads the tag string of the CharacterJoint on the input and writes it to the tag output before
 * signalling. Without a usable joint, it reports "CharacterJoint is NULL" through the error
 * message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("tag", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return tag (String) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointtagGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( string ), Name="tag")]
		public Variable tagOut;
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
// Unity's Object null test also treats a destroyed joint as null, which sends it down the error
// path.
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // tagOut keeps its earlier value when this branch runs.
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                // The error message is not reset on success.
                tagOut.Value = CharacterJoint.tag;
                
                ActivateTrigger();
            }
        }
    }
}
