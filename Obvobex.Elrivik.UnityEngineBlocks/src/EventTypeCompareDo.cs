/*
 * Compares two EventType values and branches on the outcome. result receives the equality result,
 * then a match fires the unnamed trigger and a mismatch fires FALSE.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("Compare","UnityEngine/[Enumerations]/EventType",ParentName="EventType Do"), VisualLogicBlockDescription("Compares the two EventType enumerations")]public class EventTypeCompareDo : LogicBlock {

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
		// For example, lhs and rhs both holding EventType.MouseDown give true and the unnamed
		// trigger, while MouseDown against KeyDown gives false and FALSE.
		result.Value = ((global::UnityEngine.EventType)lhs.Value == (global::UnityEngine.EventType)rhs.Value);
		if ((bool)result.Value)
		{
			ActivateTrigger();
		}
		else
		{
			ActivateTrigger("FALSE");
		}
	}
}
}
