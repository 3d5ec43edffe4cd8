/*
 * Wraps Collider2D.CompareTag as a visual logic block: on entry it reads the collider and tag
 * inputs, writes the comparison to the result output, passes the tag through unchanged, and
 * branches on the outcome.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Collider2D.CompareTag()\r\n\r\nInput parameters:\r\n - Collider2D Instance (Collider2D)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("CompareTag", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Do")]
	[System.Obsolete]
	public class Collider2DCompareTagDo : LogicBlock
	{
		public Variable Collider2DIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.ValueIn, typeof(string), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.ValueOut, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The direct cast means a value that is not a Collider2D throws InvalidCastException,
			// and this block registers no Error trigger to report it.
			Collider2D collider2D = (Collider2D)this.Collider2DIn.Value;
			this.result.Value = collider2D.CompareTag((string)this.tagIn.Value);
			this.tagOut.Value = this.tagIn.Value;
			// A false comparison leaves through the FALSE trigger registered above.
			if ((bool)this.result.Value)
			{
				base.ActivateTrigger();
				return;
			}
			base.ActivateTrigger("FALSE");
		}
	}
}
