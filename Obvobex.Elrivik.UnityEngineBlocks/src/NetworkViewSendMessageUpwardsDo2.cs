/*
 * Wraps the one-argument NetworkView.SendMessageUpwards overload, which calls the named method
 * with no value on the view's game object and its ancestors. In takes the Error trigger with a
 * message when NetworkViewIn holds no NetworkView. Otherwise it sends the message and copies
 * methodName to its output. It then stores the view in result and activates the parameterless
 * trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[VisualLogicBlockDescription( "NetworkView.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n" )]
	public class NetworkViewSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable NetworkViewIn ;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message" )] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName" )] public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName" )] public Variable methodNameOut;
		public Variable result ;

		public override void OnInitializeDefaultData ()
		{
			// Output Triggers
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			NetworkView NetworkViewIn_ = NetworkViewIn.Value as NetworkView;

			if ( NetworkViewIn_ == null )
			{
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// ========================================
			// BLOCK: SendMessageUpwards
			//

			NetworkViewIn_.SendMessageUpwards( (System.String)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;

			// result holds the same NetworkView the message was sent from, not a return value,
			// since SendMessageUpwards returns nothing.
			result.Value = NetworkViewIn_;
			ActivateTrigger();
		}
	}
}
