/*
 * Returns the networkView property of a NetworkView on networkviewOut. In rejects a missing or
 * wrongly typed input through Error with a fixed message. Otherwise it writes the property and
 * fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-NetworkView-Get
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of NetworkView")]
	[VisualLogicBlock("networkView", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewnetworkViewGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output networkView
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		// Output Error Message
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Entry point "In"
		[EntryTrigger]
		public void In()
		{
			// Using as rather than a direct cast keeps wrong types from throwing and sends them to
			// the error branch.
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				return;
			}
			networkviewOut.Value = NetworkView.networkView;
			ActivateTrigger();
		}
	}
}
