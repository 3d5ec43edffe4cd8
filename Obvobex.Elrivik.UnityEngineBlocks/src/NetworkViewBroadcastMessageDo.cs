/*
 * Wraps the obsolete NetworkView.BroadcastMessage call as a visual logic block with one entry
 * trigger. In reads the NetworkView from NetworkViewIn and takes the Error trigger with a message
 * when there is none. Otherwise it broadcasts methodName, with the parameter and options, to the
 * view's game object and its children. It then copies each input to its matching output, stores
 * the view in result and activates the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "NetworkView.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n" )]
	[VisualLogicBlock( "BroadcastMessage", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[System.Obsolete]
	public class NetworkViewBroadcastMessageDo : LogicBlock
	{
		public Variable NetworkViewIn ;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message" )] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName" )] public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName" )] public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "parameter" )] public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(object), Name = "parameter" )] public Variable parameterOut;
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
			// `as` turns both a null value and a value of another type into null, so either one
			// takes the Error route below instead of throwing.
			NetworkView NetworkViewIn_ = NetworkViewIn.Value as NetworkView;

			if ( NetworkViewIn_ == null )
			{
				errorMessage.Value = "NetworkView Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}

			// ========================================
			// BLOCK: BroadcastMessage
			//

			NetworkViewIn_.BroadcastMessage( (System.String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value );
			// Outputs are written only after the broadcast returns and before the trigger is
			// activated, so if BroadcastMessage throws, none of them change.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = NetworkViewIn_;
			ActivateTrigger();
		}
	}
}
