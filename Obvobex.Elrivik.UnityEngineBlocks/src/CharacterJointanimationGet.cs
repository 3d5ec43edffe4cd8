/*
 * Reads the animation property from a CharacterJoint given on the input variable and writes it to
 * the animation output, then signals success. When no usable joint is given, it writes an error
 * message and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("animation", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return animation (Animation) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointanimationGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.Animation ), Name="animation")]
		public Variable animationOut;
		[Parameter( VariableType.Out, typeof( string ), Name="Error Message")]
		public Variable errorMessage;
		
        public override void OnInitializeDefaultData()
        {
            // Registers the two outgoing triggers. In fires Error by name on failure and calls
            // ActivateTrigger with no name on success.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
// Because the test goes through UnityEngine.Object, a destroyed joint also fails, as does an input
// that is not a CharacterJoint.
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                animationOut.Value = CharacterJoint.animation;
                
                ActivateTrigger();
            }
        }
    }
}
