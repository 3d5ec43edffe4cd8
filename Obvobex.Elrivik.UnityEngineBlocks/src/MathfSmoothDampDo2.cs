/*
 * Runs one Mathf.SmoothDamp step with every argument supplied, including deltaTime, so the easing
 * advances by the time the graph passes in rather than by the frame clock. The velocity read from
 * currentVelocityIn is updated through a ref local and written to currentVelocityOut, and the
 * other five inputs are echoed unchanged. The default trigger and then the custom triggers fire
 * once all outputs are set.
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
		" - maxSpeed (Single)\r\n" + 
		" - deltaTime (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - current (Single)\r\n" + 
		" - target (Single)\r\n" + 
		" - currentVelocity (Single)\r\n" + 
		" - smoothTime (Single)\r\n" + 
		" - maxSpeed (Single)\r\n" + 
		" - deltaTime (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfSmoothDampDo2 : LogicBlock
	{
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable currentVelocityIn;
		public Variable currentVelocityOut;
		public Variable smoothTimeIn;
		public Variable smoothTimeOut;
		public Variable maxSpeedIn;
		public Variable maxSpeedOut;
		public Variable deltaTimeIn;
		public Variable deltaTimeOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// A separate float local is needed for the ref argument, so currentVelocityIn is only
			// read.
			float currentVelocity = (float)this.currentVelocityIn.Value;
			// deltaTime is the time this single step covers, which lets the graph drive the easing
			// from a clock of its own, such as Time.fixedDeltaTime or a scaled time.
			this.result.Value = Mathf.SmoothDamp((float)this.currentIn.Value, (float)this.targetIn.Value, ref(currentVelocity), (float)this.smoothTimeIn.Value, (float)this.maxSpeedIn.Value, (float)this.deltaTimeIn.Value);
			this.currentOut.Value = this.currentIn.Value;
			this.targetOut.Value = this.targetIn.Value;
			// This is the new velocity, so it must be fed back into currentVelocityIn to continue
			// the same motion on the next call.
			this.currentVelocityOut.Value = currentVelocity;
			this.smoothTimeOut.Value = this.smoothTimeIn.Value;
			this.maxSpeedOut.Value = this.maxSpeedIn.Value;
			this.deltaTimeOut.Value = this.deltaTimeIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
