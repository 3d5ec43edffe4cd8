/*
 * Replaces the from value of a Range and emits the changed value on RangeOut, then fires the
 * default trigger and the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("from", "UnityEngine/Range", ParentName = "Range Set")]
	[VisualLogicBlockDescription("Sets from (Int32) field of Range")]
	public class RangefromSet : LogicBlock
	{
		public Variable RangeIn;
		public Variable fromIn;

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
			// Range is a struct, so unboxing makes a copy. The new from value reaches later blocks
			// only through RangeOut, and RangeIn keeps its old value.
			Range RangeObj = (Range)RangeIn.Value;
			RangeObj.from = (int)fromIn.Value;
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
