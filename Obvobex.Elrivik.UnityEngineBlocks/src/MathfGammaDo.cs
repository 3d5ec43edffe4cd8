/*
 * Passes value, absmax and gamma to Mathf.Gamma and stores the float it returns in result. It
 * copies the three inputs unchanged to their outputs, then fires the default trigger followed by
 * the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Gamma", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.Gamma()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - value (Single)\r\n" + 
		" - absmax (Single)\r\n" + 
		" - gamma (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - value (Single)\r\n" + 
		" - absmax (Single)\r\n" + 
		" - gamma (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfGammaDo : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable absmaxIn;
		public Variable absmaxOut;
		public Variable gammaIn;
		public Variable gammaOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// result is written first. The echo lines below only copy inputs and never feed back
			// into the call, so their order among themselves does not matter.
			this.result.Value = Mathf.Gamma((float)this.valueIn.Value, (float)this.absmaxIn.Value, (float)this.gammaIn.Value);
			this.valueOut.Value = this.valueIn.Value;
			this.absmaxOut.Value = this.absmaxIn.Value;
			this.gammaOut.Value = this.gammaIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
