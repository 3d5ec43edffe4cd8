/*
 * Fetches the constantForce property of a NetworkView for the graph. In reads the input variable
 * and sends invalid input down the Error trigger with a fixed message. On success it writes
 * constantforceOut before continuing.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-ConstantForce-Get
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of NetworkView")]
	[VisualLogicBlock("constantForce", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewconstantForceGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output constantForce
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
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
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				// The message is written first, so it is already set by the time Error fires.
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				return;
			}
			constantforceOut.Value = NetworkView.constantForce;
			ActivateTrigger();
		}
	}
}
