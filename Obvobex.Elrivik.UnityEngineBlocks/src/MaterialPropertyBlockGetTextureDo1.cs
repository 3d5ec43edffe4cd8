/*
 * Integer-ID counterpart of the string-named GetTexture block. After the null check it calls
 * GetTexture with the ID from nameIDIn, writes the texture to result, copies the ID to nameIDOut
 * and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetTexture", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	[VisualLogicBlockDescription ("MaterialPropertyBlock.GetTexture()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Texture)\r\n")]
	public  class MaterialPropertyBlockGetTextureDo1 : LogicBlock 
	{
		public Variable MaterialPropertyBlockIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Expected to hold a boxed int shader property ID, as returned by Shader.PropertyToID.
		/// </summary>
		public Variable nameIDIn;
		public Variable nameIDOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			MaterialPropertyBlock MaterialPropertyBlockInValue = MaterialPropertyBlockIn.Value as MaterialPropertyBlock;
			if (MaterialPropertyBlockInValue == null) {
				errorMessage.Value = "MaterialPropertyBlock Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			// A null or non-int nameIDIn throws on unboxing in the call above, so neither output
			// changes.
			result.Value = MaterialPropertyBlockInValue.GetTexture ((int)nameIDIn.Value);
			nameIDOut.Value = nameIDIn.Value;
			ActivateTrigger ();
		}
	}
}
