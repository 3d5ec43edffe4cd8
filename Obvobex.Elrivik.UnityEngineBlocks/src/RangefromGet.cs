/*
 * Reads the from value of a Range on demand, through the get-value callback on fromOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Return from (Int32) field of Range")]
	[VisualLogicBlock("from", "UnityEngine/Range", ParentName = "Range Get")]
	public class RangefromGet : LogicBlock
	{
		public Variable RangeIn;

		[ParameterEvents (OnGetValueDelegate = "fromOutOut_onGetValue")]
		public Variable fromOut;

		public void fromOutOut_onGetValue (VariableEventArgs args)
		{
			// The unboxing cast needs RangeIn to hold a Range value.
			args.variableValue = ((Range)RangeIn.Value).from;
		}
	}
}
