/*
 * Assigns a new hideFlags value to a NetworkView and passes the same NetworkView on through
 * NetworkViewOut, so later blocks can keep working on it. A missing input NetworkView goes to
 * Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-HideFlags-Set
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of NetworkView")]
	[VisualLogicBlock("hideFlags", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Set")]
	[System.Obsolete]
	public class NetworkViewhideFlagsSet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Input hideFlags
		[ParameterAttribute(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		// Variable NetworkView Out
		public Variable NetworkViewOut;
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
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The cast unboxes hideFlagsIn.Value, so a null value or one of an unrelated type
			// throws here rather than reaching the Error trigger.
			NetworkView.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
			// The output is set only after the assignment has succeeded.
			NetworkViewOut.Value = NetworkView;
			ActivateTrigger();
		}
	}
}
