/*
 * Tests two ImagePosition values for equality, stores the outcome in result and branches on it.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("Compare", "UnityEngine/[Enumerations]/ImagePosition", ParentName = "ImagePosition Do")]
	[VisualLogicBlockDescription ("Compares the two ImagePosition enumerations")]
	public class ImagePositionCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Output,typeof(bool), Name = "result")] public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			// result is set before branching, so it holds the outcome whichever path fires. For
			// example, ImageLeft against ImageAbove gives false and fires the FALSE trigger.
			result.Value = ((ImagePosition)lhs.Value) == ((ImagePosition)rhs.Value) ? true : false;
	
			if((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger ("FALSE");
			}
		}
	}
}
