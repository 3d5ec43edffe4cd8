/*
 * Exposes the collider property of a NetworkView as a block output. Entering In casts the input
 * and reports an error if no NetworkView is present. Otherwise it writes the collider and fires
 * the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-Collider-Get
	[VisualLogicBlockDescription("Return collider (Collider) property of NetworkView")]
	[VisualLogicBlock("collider", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewcolliderGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output collider
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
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
			// Whatever the property returns, including null, is stored as it is; no further check
			// is made on it.
			colliderOut.Value = NetworkView.collider;
			ActivateTrigger();
		}
	}
}
