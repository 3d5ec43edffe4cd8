/*
 * Wraps the obsolete NetworkView.CompareTag call as a logic block that branches on whether the
 * view's game object has the given tag. In casts the input to a NetworkView and compares its tag
 * against tagIn. It passes tagIn through to tagOut and writes the Boolean to result.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock( "CompareTag", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[VisualLogicBlockDescription( "NetworkView.CompareTag()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n" )]
	public class NetworkViewCompareTagDo : LogicBlock
	{
		public Variable NetworkViewIn ;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message" )] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "tag" )] public Variable tagIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag" )] public Variable tagOut;
		[Parameter(VariableType.Output, typeof(bool), Name = "result" )] public Variable result;

		public override void OnInitializeDefaultData ()
		{
			// Output Triggers
			RegisterOutputTrigger( "TRUE" ) ;
			RegisterOutputTrigger( "FALSE" );
		}

		[EntryTrigger]
		public void In()
		{
			// This is a direct cast, not `as`, so a value of another type throws
			// InvalidCastException; this block registers no Error trigger to route to.
			NetworkView NetworkViewIn_ = (NetworkView)NetworkViewIn.Value;

			// ========================================
			// BLOCK: CompareTag
			//

			result.Value = NetworkViewIn_.CompareTag( (System.String)tagIn.Value );
			tagOut.Value = tagIn.Value;

			// Routing reads back the boxed Boolean just stored in result: true activates the
			// parameterless trigger, and false activates the FALSE trigger.
			if ( (System.Boolean)result.Value )
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger( "FALSE" );
			}
		}
	}
}
