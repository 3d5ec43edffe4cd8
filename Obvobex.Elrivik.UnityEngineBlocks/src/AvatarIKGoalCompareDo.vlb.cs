/*
 * A visual logic block that tests two AvatarIKGoal values for equality, stores the bool in result,
 * and then fires one of two output triggers chosen by that stored bool.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/AvatarIKGoal", ParentName="AvatarIKGoal Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two AvatarIKGoal enumerations")]
public class AvatarIKGoalCompareDo : LogicBlock
{
public Variable lhs;
public Variable rhs;
[Parameter(VariableType.Output, typeof(bool), Name = "result")]public Variable result;


	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger()]
	public void In()
	{
		// Both values are unboxed to AvatarIKGoal, so a null input throws. LeftFoot against
		// LeftFoot gives true, and LeftFoot against RightHand gives false.
		result.Value = (UnityEngine.AvatarIKGoal)lhs.Value == (UnityEngine.AvatarIKGoal)rhs.Value;
		// The branch reads back the stored result, so the trigger that fires always matches what
		// downstream blocks read from result.
		if ((bool)result.Value)
			ActivateTrigger();
		else
			ActivateTrigger("FALSE");
	}
}
}
