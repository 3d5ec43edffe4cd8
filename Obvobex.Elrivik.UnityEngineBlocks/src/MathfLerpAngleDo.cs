/*
 * Interpolates between two angles in degrees with Mathf.LerpAngle and echoes a, b and t. It then
 * fires the default trigger, followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LerpAngle", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.LerpAngle()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - a (Single)\r\n" + 
		" - b (Single)\r\n" + 
		" - t (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - a (Single)\r\n" + 
		" - b (Single)\r\n" + 
		" - t (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfLerpAngleDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// t is clamped to 0..1 and the shorter way round is taken, but the result is not
			// wrapped. For example, a = 350, b = 10, t = 0.5 moves half of the 20 degree gap and
			// gives 360, not 0.
			this.result.Value = Mathf.LerpAngle((float)this.aIn.Value, (float)this.bIn.Value, (float)this.tIn.Value);
			this.aOut.Value = this.aIn.Value;
			this.bOut.Value = this.bIn.Value;
			this.tOut.Value = this.tIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
