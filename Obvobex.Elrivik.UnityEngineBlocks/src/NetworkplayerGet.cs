/*
 * Getter block that exposes Network.player as a NetworkPlayer variable. The value comes from the
 * delegate named in the ParameterEvents attribute.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("player","UnityEngine/Network",ParentName="Network Get")]
	[VisualLogicBlockDescription("Return player (NetworkPlayer) property of Network")]
	public class NetworkplayerGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="playerOut_onGetValue")]
		public Variable player;
		/// <summary>
		/// Linked through the ParameterEvents name string. It reads Network.player anew whenever
		/// the variable is queried.
		/// </summary>
		public void playerOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.player;
			return;
		}
	}
}
