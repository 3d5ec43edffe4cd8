/*
 * Adds a matrix property to a MaterialPropertyBlock, keyed by an integer property ID. A null check
 * on the block routes to Error with a message. Otherwise AddMatrix is called with the unboxed ID
 * and matrix, the inputs and the block are copied to the outputs, and the default trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MaterialPropertyBlock.AddMatrix()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n - value (Matrix4x4)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Matrix4x4)\r\n"), VisualLogicBlock("AddMatrix", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	public class MaterialPropertyBlockAddMatrixDo1 : LogicBlock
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
				this.errorMessage.Value = "MaterialPropertyBlock Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Matrix4x4 is a struct, so the unboxing cast throws when valueIn is null.
			materialPropertyBlock.AddMatrix((int)this.nameIDIn.Value, (Matrix4x4)this.valueIn.Value);
			this.nameIDOut.Value = this.nameIDIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			// result holds the same block instance, not a copy, so later blocks see the property
			// just added.
			this.result.Value = materialPropertyBlock;
			this.ActivateTrigger();
		}
	}
}
