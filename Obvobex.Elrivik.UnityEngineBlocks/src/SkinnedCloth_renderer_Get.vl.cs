/*
 * Graph block providing the renderer of a SkinnedCloth. In is the sole entry: it validates
 * SkinnedClothIn once and takes exactly one of two exits, the parameterless trigger with
 * rendererOut set or Error with errorMessage set.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("renderer", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of SkinnedCloth")]
	public class SkinnedClothrendererGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Obvobex.Elrivik.Runtime.Variable rendererOut;
		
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
			// The comparison runs on a SkinnedCloth-typed expression, so Unity's null check
			// applies and an already destroyed component is reported as NULL too.
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				rendererOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).renderer;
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
