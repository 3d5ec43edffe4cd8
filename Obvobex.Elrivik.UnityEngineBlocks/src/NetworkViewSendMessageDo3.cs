/*
 * Wraps the NetworkView.SendMessage overload that takes a method name and SendMessageOptions but
 * no value. In takes the Error trigger with a message when NetworkViewIn holds no NetworkView.
 * Otherwise it sends the message with the given options and copies methodName and options to their
 * outputs. It then stores the view in result and activates the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SendMessage", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[System.Obsolete]
	[VisualLogicBlockDescription( "NetworkView.SendMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n" )]
	public class NetworkViewSendMessageDo3 : LogicBlock
	{
		public Variable NetworkViewIn ;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message" )] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName" )] public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName" )] public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options" )] public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options" )] public Variable optionsOut;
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
			// `as` keeps a non-NetworkView value from throwing here: the value becomes null and is
			// routed to Error.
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

			NetworkViewIn_.SendMessage( (System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );
			// DontRequireReceiver lets a game object without the method pass quietly, while
			// RequireReceiver makes Unity log an error instead.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = NetworkViewIn_;
			ActivateTrigger();
		}
	}
}
