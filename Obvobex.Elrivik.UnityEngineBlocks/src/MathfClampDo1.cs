/*
 * Integer counterpart of the float clamp block: the int overload of Mathf.Clamp bounds value by
 * min and max, and the three inputs are echoed unchanged. The default trigger then fires, followed
 * by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Clamp", "Math", ParentName="Mathf Do")]
	[VisualLogicBlockDescription(
		"Mathf.Clamp()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - value (Int32)\r\n" + 
		" - min (Int32)\r\n" + 
		" - max (Int32)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - value (Int32)\r\n" + 
		" - min (Int32)\r\n" + 
		" - max (Int32)\r\n" + 
		" - result (Int32)\r\n"  
	)]
	public class MathfClampDo1 : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		public Variable minIn;
		public Variable minOut;
		public Variable maxIn;
		public Variable maxOut;
		/// <summary>
		/// Only result carries a Parameter attribute here, which types it as an int output named
		/// result.
		/// </summary>
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// Each input is cast to int, which selects the int overload of Mathf.Clamp; for
			// example, Clamp(7, 0, 5) gives 5.
			this.result.Value = Mathf.Clamp((int)this.valueIn.Value, (int)this.minIn.Value, (int)this.maxIn.Value);
			this.valueOut.Value = this.valueIn.Value;
			this.minOut.Value = this.minIn.Value;
			this.maxOut.Value = this.maxIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
