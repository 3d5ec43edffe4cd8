/*
 * Wraps the one-argument NetworkView.SendMessage overload, which calls the named method with no
 * value and with Unity's default RequireReceiver option. In takes the Error trigger with a message
 * when NetworkViewIn holds no NetworkView. Otherwise it sends the message and copies methodName to
 * its output. It then stores the view in result and activates the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SendMessage", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[VisualLogicBlockDescription( "NetworkView.SendMessage()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n" )]
	[System.Obsolete]
	public class NetworkViewSendMessageDo2 : LogicBlock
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
			// BLOCK: SendMessage
			//

			NetworkViewIn_.SendMessage( (System.String)methodNameIn.Value );
			// The name is passed through only after SendMessage returns, so a called method that
			// throws leaves methodNameOut with its earlier value.
			methodNameOut.Value = methodNameIn.Value;

			result.Value = NetworkViewIn_;
			ActivateTrigger();
		}
	}
}
