/*
 * Gets the GameObject that a NetworkView belongs to and places it on the gameObject output. Only
 * the In entry trigger does work; initialization just registers Exit and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-GameObject-Get
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of NetworkView")]
	[VisualLogicBlock("gameObject", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewgameObjectGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output gameObject
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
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
			// A non-NetworkView value in NetworkViewIn is treated the same as an empty one,
			// because as returns null instead of throwing.
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				return;
			}
			gameobjectOut.Value = NetworkView.gameObject;
			// Reached only once the output has been written.
			ActivateTrigger();
		}
	}
}
