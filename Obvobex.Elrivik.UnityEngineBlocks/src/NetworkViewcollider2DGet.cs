/*
 * Copies the collider2D property of an incoming NetworkView onto the collider2D output when the
 * graph enters In. Exit and Error are registered as the block's outgoing triggers at
 * initialization.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-Collider2D-Get
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of NetworkView")]
	[VisualLogicBlock("collider2D", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	public class NetworkViewcollider2DGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output collider2D
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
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
			// UnityEngine.Object overloads ==, so a destroyed NetworkView also counts as null
			// here, not only an unset input.
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				// Returning leaves the output untouched and keeps the parameterless trigger from
				// firing after Error.
				return;
			}
			collider2dOut.Value = NetworkView.collider2D;
			ActivateTrigger();
		}
	}
}
