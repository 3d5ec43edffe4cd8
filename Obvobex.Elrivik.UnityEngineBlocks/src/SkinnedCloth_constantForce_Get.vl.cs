/*
 * Graph block that pulls the constantForce reference off a SkinnedCloth. Control enters through
 * In; success sets constantforceOut and fires the default trigger, failure sets errorMessage and
 * fires Error, which OnInitializeDefaultData registers beside Exit.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("constantForce", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of SkinnedCloth")]
	public class SkinnedClothconstantForceGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Obvobex.Elrivik.Runtime.Variable constantforceOut;
		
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
				constantforceOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).constantForce;
				ActivateTrigger();
			}
			else
			{
				// The message is set before the trigger so blocks wired to Error can read it; the
				// same text is used whether the input was null or merely another type.
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
