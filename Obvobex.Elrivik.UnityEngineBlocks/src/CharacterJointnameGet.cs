/*
 * Reads the joint's name string and writes it to the name output, then signals success. If the
 * input is null, destroyed or not a CharacterJoint, it writes an error message and fires the Error
 * trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("name", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return name (String) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointnameGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( string ), Name="name")]
		public Variable nameOut;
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
// Because the test goes through UnityEngine.Object, a destroyed joint is treated as null here.
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                // This line is reached only for a live joint, and errorMessage keeps whatever it
                // held before.
                nameOut.Value = CharacterJoint.name;
                
                ActivateTrigger();
            }
        }
    }
}
