/*
 * Graph block that gives access to the hingeJoint reference of a SkinnedCloth. In validates
 * SkinnedClothIn, then fills hingejointOut and fires the parameterless trigger, or fills
 * errorMessage and fires Error.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hingeJoint", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of SkinnedCloth")]
	public class SkinnedClothhingeJointGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Obvobex.Elrivik.Runtime.Variable hingejointOut;
		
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
				// No check is made on the property value, so a null reference still passes through
				// the success path and downstream blocks must handle it.
				hingejointOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).hingeJoint;
				ActivateTrigger();
			}
			else
			{
				// The error text is the same for empty and wrongly typed input.
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
