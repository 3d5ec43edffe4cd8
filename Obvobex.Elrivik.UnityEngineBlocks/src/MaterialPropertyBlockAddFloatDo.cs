/*
 * Adds a float property, keyed by name, to a MaterialPropertyBlock read from an input variable. In
 * validates the block, calls AddFloat and echoes both inputs to their outputs. It puts the same
 * block into result and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("AddFloat", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do"), VisualLogicBlockDescription("MaterialPropertyBlock.AddFloat()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - value (Single)\r\n")]
	public class MaterialPropertyBlockAddFloatDo : LogicBlock
	{
		public Variable MaterialPropertyBlockIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

		public Variable valueIn;

		public Variable valueOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MaterialPropertyBlock materialPropertyBlock = this.MaterialPropertyBlockIn.Value as MaterialPropertyBlock;
			if (materialPropertyBlock == null)
			{
				// errorMessage is written only on this path, so a later successful run leaves its
				// previous text in place.
				this.errorMessage.Value = "MaterialPropertyBlock Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The (float) unboxing needs a boxed Single: a boxed double such as 1.0 throws instead
			// of becoming 1f.
			materialPropertyBlock.AddFloat((string)this.nameIn.Value, (float)this.valueIn.Value);
			this.nameOut.Value = this.nameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = materialPropertyBlock;
			this.ActivateTrigger();
		}
	}
}
