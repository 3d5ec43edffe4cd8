/*
 * Wraps the obsolete NetworkView.SendMessageUpwards overload that takes a method name, a value and
 * SendMessageOptions. In takes the Error trigger with a message when NetworkViewIn holds no
 * NetworkView. Otherwise it calls the named method on the behaviours of the view's game object and
 * of every ancestor. It then copies methodName, value and options to their outputs, stores the
 * view in result and activates the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "NetworkView.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n" )]
	[System.Obsolete]
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	public class NetworkViewSendMessageUpwardsDo : LogicBlock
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
			// Null inputs and wrong-typed inputs both become null through `as` and end on the
			// Error trigger.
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

			NetworkViewIn_.SendMessageUpwards( (System.String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value );
			// For a view two levels below the root, the message reaches three game objects: the
			// view's own, its parent and the root.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

			result.Value = NetworkViewIn_;
			ActivateTrigger();
		}
	}
}
