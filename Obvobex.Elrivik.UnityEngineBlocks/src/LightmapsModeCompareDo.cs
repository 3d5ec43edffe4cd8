/*
 * Compares two LightmapsMode values for equality, stores the answer in result, and branches to
 * TRUE or FALSE.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"Compare",
		"UnityEngine/[Enumerations]/LightmapsMode",
		ParentName="LightmapsMode Do"), 
		VisualLogicBlockDescription("Compares the two LightmapsMode enumerations")]
	public class LightmapsModeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Data, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The values are compared by their underlying int, not by enum type, so two enums with
			// the same number count as equal. A null input throws.
			result.Value = ((int)(lhs.Value) == (int)(rhs.Value));
			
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
