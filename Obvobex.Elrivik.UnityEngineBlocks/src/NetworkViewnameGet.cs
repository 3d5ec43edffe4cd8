/*
 * Reads the name of a NetworkView into the string output nameOut when In is triggered. If the
 * input holds no NetworkView, it reports a fixed error message through the Error trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-Name-Get
	[VisualLogicBlockDescription("Return name (String) property of NetworkView")]
	[VisualLogicBlock("name", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewnameGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output name
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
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
			// A destroyed NetworkView compares equal to null under UnityEngine.Object's operator
			// and is rejected too.
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				// Stops here so nameOut is not written for bad input.
				return;
			}
			nameOut.Value = NetworkView.name;
			ActivateTrigger();
		}
	}
}
