/*
 * Adds a Vector4 property, keyed by name, to a MaterialPropertyBlock read from an input variable.
 * In checks the block and calls AddVector. It then mirrors the name and the vector to the outputs,
 * passes the block through result and fires the default trigger. A missing block fires Error with
 * a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("AddVector", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do"), VisualLogicBlockDescription("MaterialPropertyBlock.AddVector()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n - value (Vector4)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - value (Vector4)\r\n")]
	public class MaterialPropertyBlockAddVectorDo : LogicBlock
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
			// Unboxing needs an actual Vector4. A boxed Vector3 or Color throws
			// InvalidCastException, even though implicit conversions to Vector4 exist, because
			// those conversions do not apply to boxed values.
			materialPropertyBlock.AddVector((string)this.nameIn.Value, (Vector4)this.valueIn.Value);
			this.nameOut.Value = this.nameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = materialPropertyBlock;
			this.ActivateTrigger();
		}
	}
}
