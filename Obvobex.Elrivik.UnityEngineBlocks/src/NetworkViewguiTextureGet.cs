/*
 * Reads guiTexture from a NetworkView and hands it to the next block. Each call of In reads
 * NetworkViewIn again and, on success, overwrites guitextureOut.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-GuiTexture-Get
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of NetworkView")]
	[VisualLogicBlock("guiTexture", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewguiTextureGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output guiTexture
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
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
			// The equality test uses UnityEngine.Object's operator, so a NetworkView that has been
			// destroyed takes this branch as well.
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				// Without this return, the property read below would be attempted on null.
				return;
			}
			guitextureOut.Value = NetworkView.guiTexture;
			ActivateTrigger();
		}
	}
}
