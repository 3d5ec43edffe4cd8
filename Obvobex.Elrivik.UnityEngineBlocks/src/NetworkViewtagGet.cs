/*
 * Reads the tag string of a NetworkView into tagOut on each call of In. When the input holds no
 * usable NetworkView, it reports a fixed error message through Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-Tag-Get
	[VisualLogicBlockDescription("Return tag (String) property of NetworkView")]
	[VisualLogicBlock("tag", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewtagGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output tag
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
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
			// Non-NetworkView values are turned into null by as rather than throwing.
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// tagOut is written only on this path.
			tagOut.Value = NetworkView.tag;
			ActivateTrigger();
		}
	}
}
