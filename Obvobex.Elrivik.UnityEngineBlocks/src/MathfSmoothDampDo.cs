/*
 * Runs one Mathf.SmoothDamp step on a plain float, easing current toward target over roughly
 * smoothTime with speed capped at maxSpeed. Velocity is caller-held state: it arrives on
 * currentVelocityIn, is updated through a ref local and leaves on currentVelocityOut. The other
 * four inputs are echoed unchanged, and the default trigger then the custom triggers fire last.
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
		"\r\n" + 
		"Output parameters:\r\n" +
		" - current (Single)\r\n" + 
		" - target (Single)\r\n" + 
		" - currentVelocity (Single)\r\n" + 
		" - smoothTime (Single)\r\n" + 
		" - maxSpeed (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfSmoothDampDo : LogicBlock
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
			// The ref argument needs a float variable of its own, so currentVelocityIn is only
			// read and keeps its old velocity.
			float currentVelocity = (float)this.currentVelocityIn.Value;
			this.result.Value = Mathf.SmoothDamp((float)this.currentIn.Value, (float)this.targetIn.Value, ref(currentVelocity), (float)this.smoothTimeIn.Value, (float)this.maxSpeedIn.Value);
			this.currentOut.Value = this.currentIn.Value;
			this.targetOut.Value = this.targetIn.Value;
			// The updated velocity goes out here, since the time step is taken from
			// Time.deltaTime.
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
