/*
 * Reads the guiTexture value of a SkinnedCloth each time In is triggered and publishes it on
 * guitextureOut; a null or non-SkinnedCloth input produces an error text and the Error trigger
 * instead.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("guiTexture", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of SkinnedCloth")]
	public class SkinnedClothguiTextureGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Obvobex.Elrivik.Runtime.Variable guitextureOut;
		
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
			// The value is tested once with as and then cast directly; the direct cast cannot
			// throw only because it sits inside this check, and outside it an input of another
			// type would raise InvalidCastException.
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				guitextureOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).guiTexture;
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
