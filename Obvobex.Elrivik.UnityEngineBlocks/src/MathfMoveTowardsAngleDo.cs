/*
 * Steps an angle in degrees toward a target by at most maxDelta with Mathf.MoveTowardsAngle and
 * echoes the three inputs. It then fires the default trigger, followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("MoveTowardsAngle", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.MoveTowardsAngle()\r\n" + 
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
	public class MathfMoveTowardsAngleDo : LogicBlock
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
			// The step follows the shorter arc and is not wrapped. Current 350, target 10,
			// maxDelta 5 gives 355. With maxDelta 25 the target is within reach, and 10 itself is
			// returned rather than 370.
			this.result.Value = Mathf.MoveTowardsAngle((float)this.currentIn.Value, (float)this.targetIn.Value, (float)this.maxDeltaIn.Value);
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
