/*
 * When In fires, copies the audio reference of the SkinnedCloth found in SkinnedClothIn into
 * audioOut and fires the parameterless trigger; a missing or wrongly typed input instead sets
 * errorMessage and fires Error.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("audio", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of SkinnedCloth")]
	public class SkinnedClothaudioGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Obvobex.Elrivik.Runtime.Variable audioOut;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			// Both output triggers are registered here by name; the Error string passed to
			// ActivateTrigger in In must match this spelling exactly.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				// The output is written before the trigger so it is already set when the trigger
				// fires.
				audioOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).audio;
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
