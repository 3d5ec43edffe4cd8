/*
 * Exposes the static NetworkViewID.unassigned value as an output, supplied through a get-value
 * callback rather than an entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("unassigned", @"UnityEngine/NetworkViewID", ParentName = @"NetworkViewID Get")]
	[VisualLogicBlockDescription("Return unassigned (NetworkViewID) property of NetworkViewID")]
	public class NetworkViewIDunassignedGet : LogicBlock {
		/// <summary>
		/// The attribute names the callback by a string, which must match the method name below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "unassignedOut_onGetValue")]
		public Variable unassigned;
		public void unassignedOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.NetworkViewID.unassigned;
		}
	}
}
