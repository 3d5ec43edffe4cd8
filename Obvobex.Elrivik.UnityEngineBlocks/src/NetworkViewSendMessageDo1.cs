/*
 * Wraps the two-argument NetworkView.SendMessage overload, which takes a method name and a value
 * but no SendMessageOptions. In takes the Error trigger with a message when NetworkViewIn holds no
 * NetworkView. Otherwise it sends the message to the view's game object and copies methodName and
 * value to their outputs. It then stores the view in result and activates the parameterless
 * trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SendMessage", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[VisualLogicBlockDescription( "NetworkView.SendMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n" )]
	[System.Obsolete]
	public class NetworkViewSendMessageDo1 : LogicBlock
	{
		public Variable NetworkViewIn ;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message" )] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName" )] public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName" )] public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value" )] public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value" )] public Variable valueOut;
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
			// BLOCK: SendMessage
			//

			NetworkViewIn_.SendMessage( (System.String)methodNameIn.Value, valueIn.Value );
			// With no options argument, Unity uses SendMessageOptions.RequireReceiver, so a game
			// object with no matching method logs an error instead of passing silently.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			result.Value = NetworkViewIn_;
			ActivateTrigger();
		}
	}
}
