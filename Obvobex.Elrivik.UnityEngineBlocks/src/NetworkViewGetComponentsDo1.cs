/*
 * Wraps the obsolete NetworkView.GetComponents overload that fills a caller-supplied
 * List<Component> with the components of a given type on the view's game object. In takes the
 * Error trigger with a message when NetworkViewIn holds no NetworkView. Otherwise it calls
 * GetComponents with typeIn and resultsIn and passes both inputs through to their outputs. It then
 * stores the view in result and activates the parameterless trigger.
 */
using UnityEngine;
using System.Collections.Generic;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "GetComponents", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Do" )]
	[VisualLogicBlockDescription( "NetworkView.GetComponents()\r\n\r\nInput parameters:\r\n - NetworkView Instance (NetworkView)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n" )]
	[System.Obsolete]
	public class NetworkViewGetComponentsDo1 : LogicBlock
	{
		public Variable NetworkViewIn ;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message" )] public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type" )] public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type" )] public Variable typeOut;
		[Parameter(VariableType.Input, typeof(List<Component>), Name = "results" )] public Variable resultsIn;
		[Parameter(VariableType.Output, typeof(List<Component>), Name = "results" )] public Variable resultsOut;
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
				errorMessage.Value = "NetworkView Instance is NULL" ;
				ActivateTrigger( "Error" );
				return ;
			}

			// ========================================
			// BLOCK: GetComponents
			//

			NetworkViewIn_.GetComponents( (System.Type)typeIn.Value, (List<Component>)resultsIn.Value );
			typeOut.Value = typeIn.Value;
			// The list is filled in place, so resultsOut is handed the same list value that was
			// given to GetComponents, not a new one; the block itself creates no list.
			resultsOut.Value = resultsIn.Value;

			result.Value = NetworkViewIn_;
			ActivateTrigger();
		}
	}
}
