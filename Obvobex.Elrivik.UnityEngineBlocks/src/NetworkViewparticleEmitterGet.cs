/*
 * Reads the particleEmitter property of a NetworkView and places it on particleemitterOut. The
 * block does its work only in In; initialization merely registers the Exit and Error triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-ParticleEmitter-Get
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of NetworkView")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewparticleEmitterGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output particleEmitter
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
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
			// A value that is not a NetworkView becomes null through as and is handled like an
			// empty input.
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				// The message is set before this call, so it is in place once Error fires.
				ActivateTrigger("Error");
				return;
			}
			particleemitterOut.Value = NetworkView.particleEmitter;
			ActivateTrigger();
		}
	}
}
