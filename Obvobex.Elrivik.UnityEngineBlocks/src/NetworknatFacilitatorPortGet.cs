/*
 * Exposes Network.natFacilitatorPort as a readable Int32 variable. The value is provided on demand
 * through the delegate named in ParameterEvents.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return natFacilitatorPort (Int32) property of Network")]
	[VisualLogicBlock("natFacilitatorPort","UnityEngine/Network",ParentName="Network Get")]
	public class NetworknatFacilitatorPortGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="natFacilitatorPortOut_onGetValue")]
		public Variable natFacilitatorPort;
		/// <summary>
		/// Bound by the ParameterEvents name string, so a rename must be mirrored there. It returns
		/// the live static value on each read.
		/// </summary>
		public void natFacilitatorPortOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.natFacilitatorPort;
			return;
		}
	}
}
