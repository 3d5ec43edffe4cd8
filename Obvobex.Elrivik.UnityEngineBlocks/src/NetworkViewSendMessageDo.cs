/*
 * Wraps the obsolete NetworkView.SendMessage overload that takes a method name, a value and
 * SendMessageOptions. In takes the Error trigger with a message when NetworkViewIn holds no
 * NetworkView. Otherwise it calls methodName, with the value, on the behaviours of the view's game
 * object. It then copies methodName, value and options to their outputs, stores the view in result
 * and activates the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "NetworkView.SendMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n" )]
	[VisualLogicBlock( "SendMessage", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[System.Obsolete]
	public class NetworkViewSendMessageDo : LogicBlock
	{
		public Variable NetworkViewIn ;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message" )] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName" )] public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName" )] public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value" )] public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value" )] public Variable valueOut;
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
			// `as` yields null for a missing value or for one of another type, so both end on the
			// Error trigger.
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

			NetworkViewIn_.SendMessage( (System.String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value );
			// With SendMessageOptions.RequireReceiver, Unity logs an error when no behaviour has
			// the method; the outputs below are still written afterwards.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = NetworkViewIn_;
			ActivateTrigger();
		}
	}
}
