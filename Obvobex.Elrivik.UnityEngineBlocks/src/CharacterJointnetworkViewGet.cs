/*
 * Reads the networkView property of the CharacterJoint supplied on the input and stores it in the
 * networkView output before signalling success. A missing or invalid joint leads instead to an
 * error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("networkView", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return networkView (NetworkView) property of CharacterJoint" )]
	[Obsolete]
    public class CharacterJointnetworkViewGet : LogicBlock
    {
		
		public Variable CharacterJointIn;
		[Parameter( VariableType.Out, typeof( UnityEngine.NetworkView ), Name="networkView")]
		public Variable networkviewOut;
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
            // Any input that is not a CharacterJoint becomes null through the as cast and takes
            // the error path.
            var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
bool	valid = ( CharacterJoint as UnityEngine.Object ) != null;
            			
            if ( !valid )
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // networkviewOut is not written when the joint is invalid and keeps its earlier
                // value.
                ActivateTrigger( "Error" );
            }
            else if ( valid )
            {
                networkviewOut.Value = CharacterJoint.networkView;
                
                ActivateTrigger();
            }
        }
    }
}
