/*
 * Tests two ProceduralOutputType values for equality, stores the bool in result, and then
 * branches: a match fires the argument-less ActivateTrigger, and a mismatch fires 'FALSE'.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ProceduralOutputType", ParentName="ProceduralOutputType Do")]
	[VisualLogicBlockDescription("Compares the two ProceduralOutputType enumerations")]
	public class ProceduralOutputTypeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to the enum, so an empty input throws. result is set before
			// the branch, so both paths can read it.
			result.Value = (ProceduralOutputType)lhs.Value == (ProceduralOutputType)rhs.Value;
			if((bool)result.Value) ActivateTrigger();
			else ActivateTrigger("FALSE");
			
		}
	}
}
