/*
 * Adds a Vector4 property to a MaterialPropertyBlock, keyed by an integer property ID. In rejects
 * a missing block through the Error trigger and message. Otherwise it calls AddVector, copies the
 * ID, the vector and the block to the outputs, and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MaterialPropertyBlock.AddVector()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n - value (Vector4)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Vector4)\r\n"), VisualLogicBlock("AddVector", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	public class MaterialPropertyBlockAddVectorDo1 : LogicBlock
	{
		public Variable MaterialPropertyBlockIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable nameIDIn;

		public Variable nameIDOut;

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
				// Error is fired only after the message is set, so blocks on the Error branch can
				// read it.
				this.errorMessage.Value = "MaterialPropertyBlock Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			materialPropertyBlock.AddVector((int)this.nameIDIn.Value, (Vector4)this.valueIn.Value);
			// The outputs receive the same boxed objects as the inputs, not freshly boxed copies
			// of the cast values.
			this.nameIDOut.Value = this.nameIDIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = materialPropertyBlock;
			this.ActivateTrigger();
		}
	}
}
