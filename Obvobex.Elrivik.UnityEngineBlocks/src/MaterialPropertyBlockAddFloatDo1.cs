/*
 * Adds a float property to a MaterialPropertyBlock using an integer property ID. The block input
 * is checked first, and a missing instance gets the error message and the Error trigger. Otherwise
 * AddFloat runs, the ID, the value and the block are copied to the outputs, and the default
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("AddFloat", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do"), VisualLogicBlockDescription("MaterialPropertyBlock.AddFloat()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Single)\r\n")]
	public class MaterialPropertyBlockAddFloatDo1 : LogicBlock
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
			// Anything that is not a MaterialPropertyBlock becomes null here, so wrong-type wiring
			// shows up as the "Instance is NULL" message rather than as a cast exception.
			MaterialPropertyBlock materialPropertyBlock = this.MaterialPropertyBlockIn.Value as MaterialPropertyBlock;
			if (materialPropertyBlock == null)
			{
				this.errorMessage.Value = "MaterialPropertyBlock Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			materialPropertyBlock.AddFloat((int)this.nameIDIn.Value, (float)this.valueIn.Value);
			this.nameIDOut.Value = this.nameIDIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = materialPropertyBlock;
			this.ActivateTrigger();
		}
	}
}
