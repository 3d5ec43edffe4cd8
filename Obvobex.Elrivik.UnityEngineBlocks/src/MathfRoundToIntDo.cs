/*
 * Rounds a float to the nearest int with Mathf.RoundToInt, stores it in the int-typed result and
 * echoes f. It then fires the default trigger, followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("RoundToInt", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.RoundToInt()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - f (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - f (Single)\r\n" + 
		" - result (Int32)\r\n"  
	)]
	public class MathfRoundToIntDo : LogicBlock
	{
		public Variable fIn;
		public Variable fOut;
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// Halves round to the even neighbour: 2.5 gives 2 and 3.5 gives 4, while 2.6 gives 3.
			this.result.Value = Mathf.RoundToInt((float)this.fIn.Value);
			this.fOut.Value = this.fIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
