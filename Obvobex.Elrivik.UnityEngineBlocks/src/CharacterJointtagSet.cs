/*
 * Sets the tag of the CharacterJoint given on the input to the tag input value, then passes the
 * same joint to the joint output and signals success. If the joint is null, destroyed or of
 * another type, nothing is changed: it writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("tag", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets tag (String) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointtagSet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.In, typeof( string ), Name="tag")]
		public Variable tagIn;
		public Variable CharacterJointOut;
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
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                // The (string) cast lets a null tagIn through as null, but a value of any other
                // type throws InvalidCastException before the joint is touched.
                CharacterJoint.tag = (string)tagIn.Value;
                // The joint output receives the same object after the tag change, and it is set
                // only on this success path.
                CharacterJointOut.Value = CharacterJoint;
                
                ActivateTrigger();
            }
        }
    }
}
