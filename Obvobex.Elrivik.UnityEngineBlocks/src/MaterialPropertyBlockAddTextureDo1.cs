/*
 * Adds a texture property to a MaterialPropertyBlock under an integer property ID. The block is
 * checked first, and a missing block sets the message and fires Error. On success AddTexture runs,
 * the ID, the texture and the block go to the outputs, and the default trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MaterialPropertyBlock.AddTexture()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n - value (Texture)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Texture)\r\n"), VisualLogicBlock("AddTexture", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	public class MaterialPropertyBlockAddTextureDo1 : LogicBlock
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
			// The ID must be a boxed Int32, so null or a boxed long throws here, whereas a null
			// texture passes its cast.
			materialPropertyBlock.AddTexture((int)this.nameIDIn.Value, (Texture)this.valueIn.Value);
			this.nameIDOut.Value = this.nameIDIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = materialPropertyBlock;
			this.ActivateTrigger();
		}
	}
}
