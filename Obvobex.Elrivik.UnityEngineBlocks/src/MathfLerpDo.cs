/*
 * Linearly interpolates from one float to another with Mathf.Lerp and copies from, to and t to
 * their outputs. It then fires the default trigger, followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Lerp", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.Lerp()\r\n" + 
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
	public class MathfLerpDo : LogicBlock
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
			// t is clamped to 0..1 before use, so this block cannot extrapolate. From 10 to 20, t
			// 0.25 gives 12.5, while t 1.5 gives 20 and t -1 gives 10.
			this.result.Value = Mathf.Lerp((float)this.fromIn.Value, (float)this.toIn.Value, (float)this.tIn.Value);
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
