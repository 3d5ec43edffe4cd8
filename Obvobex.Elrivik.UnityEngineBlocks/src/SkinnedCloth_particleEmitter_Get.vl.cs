/*
 * Graph block that returns the particleEmitter value of a SkinnedCloth. Triggering In checks
 * SkinnedClothIn, then either sets particleemitterOut and fires the default trigger or sets
 * errorMessage and fires the registered Error trigger.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("particleEmitter", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of SkinnedCloth")]
	public class SkinnedClothparticleEmitterGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Obvobex.Elrivik.Runtime.Variable particleemitterOut;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// Example: an unset input leaves Value null, the as-cast gives null, and control falls
			// to the else branch with "SkinnedCloth is NULL"; a SkinnedCloth input reaches the
			// property read.
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				particleemitterOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).particleEmitter;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
