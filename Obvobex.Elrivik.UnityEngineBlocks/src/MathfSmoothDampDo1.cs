/*
 * Runs one Mathf.SmoothDamp step on a float with no speed limit: current eases toward target over
 * roughly smoothTime. The velocity read from currentVelocityIn is updated through a ref local and
 * written to currentVelocityOut. The other inputs are echoed, and the default trigger then the
 * custom triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SmoothDamp", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.SmoothDamp()\r\n" + 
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
	public class MathfSmoothDampDo1 : LogicBlock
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
			float currentVelocity = (float)this.currentVelocityIn.Value;
			// Without maxSpeed or deltaTime arguments, Mathf uses unlimited speed and
			// Time.deltaTime, so each call advances the easing by one frame's time.
			this.result.Value = Mathf.SmoothDamp((float)this.currentIn.Value, (float)this.targetIn.Value, ref(currentVelocity), (float)this.smoothTimeIn.Value);
			this.currentOut.Value = this.currentIn.Value;
			this.targetOut.Value = this.targetIn.Value;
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
