/*
 * Wraps the NetworkView.SendMessageUpwards overload that takes a method name and a value, using
 * Unity's default RequireReceiver option. In takes the Error trigger with a message when
 * NetworkViewIn holds no NetworkView. Otherwise it sends the message up the view's hierarchy and
 * copies methodName and value to their outputs. It then stores the view in result and activates
 * the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SendMessageUpwards", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[VisualLogicBlockDescription( "NetworkView.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n" )]
	[System.Obsolete]
	public class NetworkViewSendMessageUpwardsDo1 : LogicBlock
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
			// BLOCK: SendMessageUpwards
			//

			NetworkViewIn_.SendMessageUpwards( (System.String)methodNameIn.Value, valueIn.Value );
			// Under RequireReceiver, a hierarchy in which no game object has the method logs an
			// error, and the pass-through below still runs.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			result.Value = NetworkViewIn_;
			ActivateTrigger();
		}
	}
}
