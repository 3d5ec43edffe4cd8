/*
 * Looks up the hingeJoint property of a NetworkView and writes it to hingejointOut. Initialization
 * registers the Exit and Error triggers, and In fires Error by name on bad input.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-HingeJoint-Get
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of NetworkView")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewhingeJointGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output hingeJoint
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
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
			// Both an empty variable and one holding some other object reach the error branch,
			// since as gives null for them.
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				return;
			}
			hingejointOut.Value = NetworkView.hingeJoint;
			// Fires only after hingejointOut has been written.
			ActivateTrigger();
		}
	}
}
