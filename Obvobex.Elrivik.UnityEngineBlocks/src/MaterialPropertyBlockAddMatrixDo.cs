/*
 * Adds a 4x4 matrix property, keyed by name, to a MaterialPropertyBlock read from an input
 * variable. In checks the block and calls AddMatrix. It then mirrors the name and the matrix to
 * the outputs, passes the block through result and fires the default trigger. A missing block
 * fires Error with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MaterialPropertyBlock.AddMatrix()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n - value (Matrix4x4)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - value (Matrix4x4)\r\n"), VisualLogicBlock("AddMatrix", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	public class MaterialPropertyBlockAddMatrixDo : LogicBlock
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
				this.errorMessage.Value = "MaterialPropertyBlock Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The string cast lets a null name through unchanged; only a non-string value throws
			// here.
			materialPropertyBlock.AddMatrix((string)this.nameIn.Value, (Matrix4x4)this.valueIn.Value);
			// Outputs are set only after AddMatrix returns, so if the call or a cast throws, they
			// keep their values from the previous run.
			this.nameOut.Value = this.nameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = materialPropertyBlock;
			this.ActivateTrigger();
		}
	}
}
