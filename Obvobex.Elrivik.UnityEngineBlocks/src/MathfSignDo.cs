/*
 * Takes the sign of a float with Mathf.Sign, stores it as a float in result and echoes f. It then
 * fires the default trigger, followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Sign", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.Sign()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - f (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - f (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfSignDo : LogicBlock
	{
		public Variable fIn;
		public Variable fOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// Zero counts as positive, so 0 gives 1 and -3 gives -1; result is never 0.
			this.result.Value = Mathf.Sign((float)this.fIn.Value);
			this.fOut.Value = this.fIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
