/*
 * Replaces the count of a Range and emits the changed value on RangeOut, then fires the default
 * trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("count", "UnityEngine/Range", ParentName = "Range Set")]
	[VisualLogicBlockDescription("Sets count (Int32) field of Range")]
	public class RangecountSet : LogicBlock
	{
		public Variable RangeIn;
		public Variable countIn;

		public Variable RangeOut;

		[Parameter (VariableType.Operational, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// Range is a struct, so unboxing makes a copy. The new count reaches later blocks only
			// through RangeOut, and the value stored in RangeIn keeps its old count.
			Range RangeObj = (Range)RangeIn.Value;
			RangeObj.count = (int)countIn.Value;
			RangeOut.Value = RangeObj;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
