/*
 * Clamps one float into the range 0 to 1 with Mathf.Clamp01 and echoes the input to valueOut. It
 * then fires the default trigger, followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Clamp01", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.Clamp01()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - value (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - value (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfClamp01Do : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// For example, 1.4 gives 1 and -0.2 gives 0, while values already inside the range
			// pass unchanged.
			this.result.Value = Mathf.Clamp01((float)this.valueIn.Value);
			this.valueOut.Value = this.valueIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
