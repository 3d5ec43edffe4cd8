/*
 * Runs one step of Mathf.SmoothDampAngle, easing an angle in degrees toward target over roughly
 * smoothTime with speed capped at maxSpeed. Velocity is state the caller holds: it enters on
 * currentVelocityIn and leaves updated on currentVelocityOut, while the other inputs are echoed.
 * The default trigger and then the custom triggers fire last.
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
		" - maxSpeed (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - current (Single)\r\n" + 
		" - target (Single)\r\n" + 
		" - currentVelocity (Single)\r\n" + 
		" - smoothTime (Single)\r\n" + 
		" - maxSpeed (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfSmoothDampAngleDo : LogicBlock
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
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// The ref argument needs a float variable of its own, so the velocity is copied into a
			// local and currentVelocityIn keeps its old value.
			float currentVelocity = (float)this.currentVelocityIn.Value;
			this.result.Value = Mathf.SmoothDampAngle((float)this.currentIn.Value, (float)this.targetIn.Value, ref(currentVelocity), (float)this.smoothTimeIn.Value, (float)this.maxSpeedIn.Value);
			this.currentOut.Value = this.currentIn.Value;
			this.targetOut.Value = this.targetIn.Value;
			// This is the updated velocity, not an echo. Without a deltaTime argument Mathf uses
			// Time.deltaTime, so the next call should receive this value on currentVelocityIn.
			this.currentVelocityOut.Value = currentVelocity;
			this.smoothTimeOut.Value = this.smoothTimeIn.Value;
			this.maxSpeedOut.Value = this.maxSpeedIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
