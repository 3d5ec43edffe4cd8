/*
 * Compares two ConfigurableJointMotion values for equality. The bool lands in result before
 * branching, so it can be read whichever way control leaves.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Compares the two ConfigurableJointMotion enumerations"), VisualLogicBlock("Compare","UnityEngine/[Enumerations]/ConfigurableJointMotion",ParentName="ConfigurableJointMotion Do")]public class ConfigurableJointMotionCompareDo : LogicBlock {

	public Variable lhs;

	public Variable rhs;

	[Parameter(VariableType.Output, typeof(bool), Name="result")]
	public Variable result;
		

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}
		
	[EntryTrigger]
	public void In()
	{
		result.Value = ((global::UnityEngine.ConfigurableJointMotion)lhs.Value == (global::UnityEngine.ConfigurableJointMotion)rhs.Value);
		if ((bool)result.Value)
		{
			// A match fires the trigger with no name given; only the mismatch path names FALSE.
			ActivateTrigger();
		}
		else
		{
			ActivateTrigger("FALSE");
		}
	}
}
}
