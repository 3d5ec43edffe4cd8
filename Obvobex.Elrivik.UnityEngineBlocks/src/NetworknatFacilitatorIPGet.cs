/*
 * Exposes Network.natFacilitatorIP as a readable String variable. The value is supplied on demand
 * by the delegate named in the ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return natFacilitatorIP (String) property of Network")]
	[VisualLogicBlock("natFacilitatorIP","UnityEngine/Network",ParentName="Network Get")]
	public class NetworknatFacilitatorIPGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="natFacilitatorIPOut_onGetValue")]
		public Variable natFacilitatorIP;
		/// <summary>
		/// Matched by the name string in ParameterEvents. It reads the static property each time
		/// the variable is queried.
		/// </summary>
		public void natFacilitatorIPOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.natFacilitatorIP;
			return;
		}
	}
}
