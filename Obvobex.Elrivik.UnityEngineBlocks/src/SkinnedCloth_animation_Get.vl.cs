/*
 * Graph block that, when its In entry fires, reads the animation value of a SkinnedCloth from
 * SkinnedClothIn and writes it to animationOut, or reports an error through errorMessage and the
 * Error trigger.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("animation", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of SkinnedCloth")]
	public class SkinnedClothanimationGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
		public Obvobex.Elrivik.Runtime.Variable animationOut;
		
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
			// The as-cast yields null both for an empty input and for a value of another type,
			// such as a Transform; both cases take the error branch with the same message.
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				animationOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).animation;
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
