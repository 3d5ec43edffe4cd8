/*
 * Adds a color property to a MaterialPropertyBlock, keyed by an integer property ID. Once the
 * block input passes the null check, AddColor runs first. Only then are the ID, the color and the
 * block copied to the outputs and the default trigger fired, so a call that throws leaves the
 * outputs untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MaterialPropertyBlock.AddColor()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n - value (Color)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Color)\r\n"), VisualLogicBlock("AddColor", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	public class MaterialPropertyBlockAddColorDo1 : LogicBlock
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
			// The (int) cast unboxes, so null or a value boxed as any other numeric type throws
			// rather than converting.
			materialPropertyBlock.AddColor((int)this.nameIDIn.Value, (Color)this.valueIn.Value);
			this.nameIDOut.Value = this.nameIDIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = materialPropertyBlock;
			this.ActivateTrigger();
		}
	}
}
