/*
 * Reads the count of a Range on demand, through the get-value callback on countOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return count (Int32) field of Range")]
	[VisualLogicBlock("count", "UnityEngine/Range", ParentName = "Range Get")]
	public class RangecountGet : LogicBlock
	{
		public Variable RangeIn;

		[ParameterEvents (OnGetValueDelegate = "countOutOut_onGetValue")]
		public Variable countOut;

		public void countOutOut_onGetValue (VariableEventArgs args)
		{
			// The unboxing cast needs RangeIn to hold a Range value.
			args.variableValue = ((Range)RangeIn.Value).count;
		}
	}
}
