/*
 * Outputs the hideFlags value of a NetworkView. When In runs, a valid input puts the enum value on
 * hideflagsOut. A null or wrongly typed input instead produces an error message and the Error
 * trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-HideFlags-Get
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of NetworkView")]
	[VisualLogicBlock("hideFlags", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewhideFlagsGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output hideFlags
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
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
			// Only this path writes hideflagsOut; on the error path it keeps whatever it held
			// before.
			hideflagsOut.Value = NetworkView.hideFlags;
			ActivateTrigger();
		}
	}
}
