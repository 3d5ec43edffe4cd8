/*
 * Eases an angle like the five-input block but with no speed cap: one SmoothDampAngle step toward
 * target, with current, target and smoothTime echoed. The updated velocity is written to
 * currentVelocityOut, and then the default trigger and the custom triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SmoothDampAngle", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.SmoothDampAngle()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - current (Single)\r\n" + 
		" - target (Single)\r\n" + 
		" - currentVelocity (Single)\r\n" + 
		" - smoothTime (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - current (Single)\r\n" + 
		" - target (Single)\r\n" + 
		" - currentVelocity (Single)\r\n" + 
		" - smoothTime (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfSmoothDampAngleDo1 : LogicBlock
	{
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable currentVelocityIn;
		public Variable currentVelocityOut;
		public Variable smoothTimeIn;
		public Variable smoothTimeOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// The step length comes from Time.deltaTime inside Mathf, so each call to In within
			// one frame advances the easing by a whole frame.
			float currentVelocity = (float)this.currentVelocityIn.Value;
			// Shortest-arc damping in degrees with unlimited maxSpeed; the local currentVelocity receives the
			// new velocity.
			this.result.Value = Mathf.SmoothDampAngle((float)this.currentIn.Value, (float)this.targetIn.Value, ref(currentVelocity), (float)this.smoothTimeIn.Value);
			this.currentOut.Value = this.currentIn.Value;
			this.targetOut.Value = this.targetIn.Value;
			// Unless this value is routed back into currentVelocityIn before the next call, each
			// step restarts from the old input velocity.
			this.currentVelocityOut.Value = currentVelocity;
			this.smoothTimeOut.Value = this.smoothTimeIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
