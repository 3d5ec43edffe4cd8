/*
 * Fetches the collider2D reference of a SkinnedCloth on demand for a visual logic graph. In is the
 * only entry point; it routes to the parameterless trigger with collider2dOut filled, or to Error
 * with errorMessage set.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("collider2D", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return collider2D (Collider2D) property of SkinnedCloth")]
	public class SkinnedClothcollider2DGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Collider2D), Name = "collider2D")]
		public Obvobex.Elrivik.Runtime.Variable collider2dOut;
		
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
				collider2dOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).collider2D;
				ActivateTrigger();
			}
			else
			{
				// errorMessage is written only on this branch, so after a successful run it still
				// holds whatever an earlier failure left in it.
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
