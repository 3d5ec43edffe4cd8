/*
 * Compares two floats with Mathf.Approximately, stores the boolean in result and echoes both
 * inputs to their outputs. It then branches: a match leaves through the parameterless
 * ActivateTrigger call, and a mismatch leaves through the registered FALSE trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Approximately", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.Approximately()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - a (Single)\r\n" + 
		" - b (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - a (Single)\r\n" + 
		" - b (Single)\r\n" + 
		" - result (Boolean)\r\n"  
	)]
	public class MathfApproximatelyDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		[Parameter(VariableType.Output, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			this.result.Value = Mathf.Approximately((float)this.aIn.Value, (float)this.bIn.Value);
			this.aOut.Value = this.aIn.Value;
			this.bOut.Value = this.bIn.Value;
			// The branch reads the stored result, so result, aOut and bOut are all set before
			// either trigger fires.
			if((bool)this.result.Value)
			{
				this.ActivateTrigger();
			}
			else
			{
				this.ActivateTrigger("FALSE");
			}
		}
	}
}
