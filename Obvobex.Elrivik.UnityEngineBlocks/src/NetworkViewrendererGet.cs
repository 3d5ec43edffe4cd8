/*
 * Gets the renderer property of a NetworkView for use by later blocks. In checks the input, then
 * writes rendererOut and fires the parameterless trigger on success. On bad input it sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-Renderer-Get
	[VisualLogicBlockDescription("Return renderer (Renderer) property of NetworkView")]
	[VisualLogicBlock("renderer", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewrendererGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output renderer
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;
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
			// The as cast turns an empty or mistyped input into null, which the check below routes
			// to Error.
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				// Returning skips the property read.
				return;
			}
			rendererOut.Value = NetworkView.renderer;
			ActivateTrigger();
		}
	}
}
