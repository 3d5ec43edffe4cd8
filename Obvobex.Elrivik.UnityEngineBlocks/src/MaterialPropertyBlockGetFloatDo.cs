/*
 * Reads a float property, by name, from a MaterialPropertyBlock held in an input variable. In
 * checks the block, stores the result of GetFloat, echoes the name to an output and fires the
 * default trigger. A missing block sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MaterialPropertyBlock.GetFloat()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Single)\r\n"), VisualLogicBlock("GetFloat", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	public class MaterialPropertyBlockGetFloatDo : LogicBlock
	{
		public Variable MaterialPropertyBlockIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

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
			// The result is written before nameOut and the trigger, so everything after the
			// default trigger sees both values. On the Error path neither is touched.
			this.result.Value = materialPropertyBlock.GetFloat((string)this.nameIn.Value);
			this.nameOut.Value = this.nameIn.Value;
			this.ActivateTrigger();
		}
	}
}
