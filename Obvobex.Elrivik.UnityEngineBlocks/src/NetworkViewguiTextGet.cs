/*
 * Returns the guiText property of a NetworkView through the guitextOut variable. Calling In with
 * no usable NetworkView sets errorMessage to a fixed text and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-GuiText-Get
	[VisualLogicBlockDescription("Return guiText (GUIText) property of NetworkView")]
	[VisualLogicBlock("guiText", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewguiTextGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output guiText
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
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
			// Casting with as keeps a mistyped input from throwing; such input goes to the error
			// branch.
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				return;
			}
			guitextOut.Value = NetworkView.guiText;
			// This trigger fires only on the success path, after guitextOut holds the value.
			ActivateTrigger();
		}
	}
}
