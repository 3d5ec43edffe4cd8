/*
 * Copies the particleSystem property of an incoming NetworkView to particlesystemOut when In runs.
 * With no usable NetworkView, errorMessage gets a fixed text and the Error trigger fires instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-ParticleSystem-Get
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of NetworkView")]
	[VisualLogicBlock("particleSystem", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	public class NetworkViewparticleSystemGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output particleSystem
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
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
			// UnityEngine.Object overloads ==, so a destroyed NetworkView is caught here as well
			// as a null one.
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				return;
			}
			particlesystemOut.Value = NetworkView.particleSystem;
			// Reached only after particlesystemOut has been set.
			ActivateTrigger();
		}
	}
}
