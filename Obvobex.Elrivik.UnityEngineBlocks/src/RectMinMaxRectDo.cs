/*
 * Builds a Rect from edge coordinates instead of position and size, passes the four edges through,
 * and fires the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(@"Rect.MinMaxRect()

Input parameters:
 - left (Single)
 - top (Single)
 - right (Single)
 - bottom (Single)

Output parameters:
 - left (Single)
 - top (Single)
 - right (Single)
 - bottom (Single)
 - result (Rect)
")]
	[VisualLogicBlock("MinMaxRect", "UnityEngine/Rect", ParentName = "Rect Do")]
	public class RectMinMaxRectDo : LogicBlock
	{
		public Variable leftIn;
		public Variable leftOut;

		public Variable topIn;
		public Variable topOut;

		public Variable rightIn;
		public Variable rightOut;

		public Variable bottomIn;
		public Variable bottomOut;

		[Parameter(VariableType.Operational, typeof(UnityEngine.Rect), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{

 // MinMaxRect takes the size as max minus min, so left 10, top 20, right 110 and bottom 70 give
 // width 100 and height 50; a right below left gives a negative width.
 result.Value = UnityEngine.Rect.MinMaxRect((float)leftIn.Value, (float)topIn.Value, (float)rightIn.Value, (float)bottomIn.Value);
leftOut.Value = leftIn.Value;

topOut.Value = topIn.Value;

rightOut.Value = rightIn.Value;

bottomOut.Value = bottomIn.Value;
  ActivateTrigger();
  ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
