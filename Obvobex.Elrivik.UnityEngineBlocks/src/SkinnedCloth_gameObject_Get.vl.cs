/*
 * Exposes the gameObject of a SkinnedCloth to a visual logic graph: when In runs, a valid
 * SkinnedClothIn yields gameobjectOut and the parameterless trigger, otherwise errorMessage and
 * the Error trigger.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("gameObject", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of SkinnedCloth")]
	public class SkinnedClothgameObjectGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Obvobex.Elrivik.Runtime.Variable gameobjectOut;
		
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
			// Example: an input holding a Light fails the as-cast and gives null, so the block
			// reports "SkinnedCloth is NULL" although the input itself was set.
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				// Whatever the property returns is stored without a further check.
				gameobjectOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).gameObject;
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
