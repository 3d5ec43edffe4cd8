/*
 * Interpolates between from and to with Mathf.SmoothStep, which eases in and out instead of moving
 * at a constant rate, and echoes the three inputs. It then fires the default trigger, followed by
 * the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SmoothStep", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.SmoothStep()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - from (Single)\r\n" + 
		" - to (Single)\r\n" + 
		" - t (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - from (Single)\r\n" + 
		" - to (Single)\r\n" + 
		" - t (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfSmoothStepDo : LogicBlock
	{
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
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
			// t is clamped to 0..1 and shaped as 3t^2 - 2t^3. From 0 to 10, t 0.25 gives 1.5625
			// where Lerp would give 2.5, while t 0.5 still gives 5.
			this.result.Value = Mathf.SmoothStep((float)this.fromIn.Value, (float)this.toIn.Value, (float)this.tIn.Value);
			this.fromOut.Value = this.fromIn.Value;
			this.toOut.Value = this.toIn.Value;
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
