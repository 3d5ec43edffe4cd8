/*
 * Clamps a float between min and max with Mathf.Clamp and copies all three inputs to their
 * matching outputs. It then fires the default trigger and the custom triggers, in that order.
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
		" - value (Single)\r\n" + 
		" - min (Single)\r\n" + 
		" - max (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" +
		" - value (Single)\r\n" + 
		" - min (Single)\r\n" + 
		" - max (Single)\r\n" + 
		" - result (Single)\r\n"  
	)]
	public class MathfClampDo : LogicBlock
	{
		public Variable valueIn;
		public Variable valueOut;
		/// <summary>
		/// The Parameter attributes give both min fields the name min and both max fields the name
		/// max, marking one of each pair as input and the other as output.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name="min")]
		public Variable minIn;
		[Parameter(VariableType.Output, typeof(float), Name="min")]
		public Variable minOut;
		[Parameter(VariableType.Input, typeof(float), Name="max")]
		public Variable maxIn;
		[Parameter(VariableType.Output, typeof(float), Name="max")]
		public Variable maxOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// Clamp(5, 0, 3) gives 3. Because min is tested first, a min above max wins: Clamp(3,
			// 5, 0) gives 5.
			this.result.Value = Mathf.Clamp((float)this.valueIn.Value, (float)this.minIn.Value, (float)this.maxIn.Value);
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
