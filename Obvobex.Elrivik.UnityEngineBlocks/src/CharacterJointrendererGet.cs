/*
 * Reads the renderer property of the CharacterJoint supplied on the input and writes it to the
 * renderer output, then signals success. An absent or destroyed joint instead sets an error
 * message and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("renderer", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return renderer (Renderer) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointrendererGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.Renderer ), Name="renderer")]
		public Variable rendererOut;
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
            // Input values that are not a CharacterJoint turn into null here rather than throwing.
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // The renderer output is not written on failure.
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                // Only live joints reach this read, and errorMessage is left as it was.
                rendererOut.Value = CharacterJoint.renderer;
                
                ActivateTrigger();
            }
        }
    }
}
