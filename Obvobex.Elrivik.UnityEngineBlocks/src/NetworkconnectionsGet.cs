/*
 * Provides Network.connections, a NetworkPlayer array, as an output through a get-value callback;
 * the block has no entry or exit trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return connections (NetworkPlayer[]) property of Network")]
	[VisualLogicBlock("connections", @"UnityEngine/Network", ParentName = @"Network Get")]
	public class NetworkconnectionsGet : LogicBlock {
		[ParameterEvents(OnGetValueDelegate = "connectionsOut_onGetValue")]
		public Variable connections;
		public void connectionsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Network.connections;
		}
	}
}
