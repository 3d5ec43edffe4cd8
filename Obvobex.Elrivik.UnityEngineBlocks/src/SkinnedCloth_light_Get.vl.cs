/*
 * When its In entry fires, the block looks up the light property of the SkinnedCloth in
 * SkinnedClothIn and writes it to lightOut, or reports an unusable input through errorMessage and
 * Error.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("light", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return light (Light) property of SkinnedCloth")]
	public class SkinnedClothlightGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
		public Obvobex.Elrivik.Runtime.Variable lightOut;
		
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
			// Null, destroyed and non-SkinnedCloth inputs all fail this test, because the as-cast
			// and Unity's overloaded inequality treat each of them as null.
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				lightOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).light;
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
