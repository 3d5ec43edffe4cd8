/*
 * Getter block that exposes Network.peerType as a NetworkPeerType variable. The value is filled in
 * by the delegate named in ParameterEvents.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return peerType (NetworkPeerType) property of Network")]
	[VisualLogicBlock("peerType","UnityEngine/Network",ParentName="Network Get")]
	public class NetworkpeerTypeGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="peerTypeOut_onGetValue")]
		public Variable peerType;
		/// <summary>
		/// Called by the name string in ParameterEvents. It reads Network.peerType fresh each time
		/// the variable is requested.
		/// </summary>
		public void peerTypeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.peerType;
			return;
		}
	}
}
