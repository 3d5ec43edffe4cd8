/*
 * Reads the particleSystem reference from the SkinnedCloth in SkinnedClothIn when In fires and
 * writes it to particlesystemOut; invalid input sets errorMessage and fires Error instead of the
 * parameterless trigger.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("particleSystem", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of SkinnedCloth")]
	public class SkinnedClothparticleSystemGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Obvobex.Elrivik.Runtime.Variable particlesystemOut;
		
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
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				// The property value is forwarded as is, null included.
				particlesystemOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).particleSystem;
				ActivateTrigger();
			}
			else
			{
				// errorMessage is only written on failure, so a successful run does not clear a
				// message left by an earlier failed run.
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
