/*
 * Reads the collider value from a SkinnedCloth supplied through SkinnedClothIn and hands it to
 * colliderOut when In fires; inputs that are null or not a SkinnedCloth go to the Error trigger
 * instead.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("collider", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of SkinnedCloth")]
	public class SkinnedClothcolliderGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Collider), Name = "collider")]
		public Obvobex.Elrivik.Runtime.Variable colliderOut;
		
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
			// Because the tested expression has the static type SkinnedCloth, the comparison uses
			// Unity's overloaded equality, so a destroyed SkinnedCloth also counts as null here.
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				colliderOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).collider;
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
