/*
 * Adds a color property, keyed by name, to a MaterialPropertyBlock taken from an input variable.
 * In checks the block, calls AddColor, and copies the name, the color and the block instance to
 * the outputs. It then fires the default trigger. If the block input is missing, it sets the error
 * message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MaterialPropertyBlock.AddColor()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n - value (Color)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - value (Color)\r\n"), VisualLogicBlock("AddColor", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	public class MaterialPropertyBlockAddColorDo : LogicBlock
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
			// The as cast gives null both for an empty input and for a value of another type, so
			// both cases take the Error path instead of throwing.
			MaterialPropertyBlock materialPropertyBlock = this.MaterialPropertyBlockIn.Value as MaterialPropertyBlock;
			if (materialPropertyBlock == null)
			{
				this.errorMessage.Value = "MaterialPropertyBlock Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			materialPropertyBlock.AddColor((string)this.nameIn.Value, (Color)this.valueIn.Value);
			this.nameOut.Value = this.nameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = materialPropertyBlock;
			this.ActivateTrigger();
		}
	}
}
