/*
 * Moves a float toward a target by at most maxDelta with Mathf.MoveTowards and copies current,
 * target and maxDelta to their outputs. It then fires the default trigger, followed by the custom
 * triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("MoveTowards", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.MoveTowards()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - current (Single)\r\n" + 
		" - target (Single)\r\n" + 
		" - maxDelta (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - current (Single)\r\n" + 
		" - target (Single)\r\n" + 
		" - maxDelta (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfMoveTowardsDo : LogicBlock
	{
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable maxDeltaIn;
		public Variable maxDeltaOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// The step never overshoots: current 0, target 10, maxDelta 3 gives 3, and current 9
			// gives 10. A negative maxDelta moves away from target instead. Nothing writes result
			// back into currentIn, so repeated calls progress only if result is routed back to
			// current.
			this.result.Value = Mathf.MoveTowards((float)this.currentIn.Value, (float)this.targetIn.Value, (float)this.maxDeltaIn.Value);
			this.currentOut.Value = this.currentIn.Value;
			this.targetOut.Value = this.targetIn.Value;
			this.maxDeltaOut.Value = this.maxDeltaIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
