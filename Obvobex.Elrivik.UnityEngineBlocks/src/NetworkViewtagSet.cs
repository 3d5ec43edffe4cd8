/*
 * Sets the tag of a NetworkView from tagIn and passes the same NetworkView on through
 * NetworkViewOut for chaining. An empty or mistyped NetworkView input is reported through Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-Tag-Set
	[VisualLogicBlockDescription("Sets tag (String) property of NetworkView")]
	[VisualLogicBlock("tag", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Set")]
	[System.Obsolete]
	public class NetworkViewtagSet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Input tag
		[ParameterAttribute(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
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
			// The string cast lets a null tagIn through unchanged, while any non-string value
			// throws InvalidCastException before the output or trigger is reached.
			NetworkView.tag = (string)tagIn.Value;
			// Forwarding the input instance lets later blocks keep working on the updated
			// NetworkView.
			NetworkViewOut.Value = NetworkView;
			ActivateTrigger();
		}
	}
}
