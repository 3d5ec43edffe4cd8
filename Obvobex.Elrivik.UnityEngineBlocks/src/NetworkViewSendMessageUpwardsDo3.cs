/*
 * Wraps the NetworkView.SendMessageUpwards overload that takes a method name and
 * SendMessageOptions but no value. In takes the Error trigger with a message when NetworkViewIn
 * holds no NetworkView. Otherwise it sends the message up the hierarchy with the given options and
 * copies methodName and options to their outputs. It then stores the view in result and activates
 * the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[VisualLogicBlockDescription( "NetworkView.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n" )]
	public class NetworkViewSendMessageUpwardsDo3 : LogicBlock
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

			NetworkViewIn_.SendMessageUpwards( (System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value );
			// The call above unboxes optionsIn to SendMessageOptions, so an empty options input
			// throws before any output is written. DontRequireReceiver lets a hierarchy with no
			// matching method pass without an error log.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = NetworkViewIn_;
			ActivateTrigger();
		}
	}
}
