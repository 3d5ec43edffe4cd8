/*
 * Looks up a Texture property on a MaterialPropertyBlock by string name, places it in result,
 * echoes the name to nameOut and fires the default trigger. If the instance input is null or not a
 * MaterialPropertyBlock, In sets the error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetTexture", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	[VisualLogicBlockDescription ("MaterialPropertyBlock.GetTexture()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Texture)\r\n")]
	public  class MaterialPropertyBlockGetTextureDo : LogicBlock 
	{
		public Variable MaterialPropertyBlockIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Declared as a string input and output, so the graph wires it to the string overload of
		/// GetTexture.
		/// </summary>
		[Parameter(VariableType.Input,typeof(string), Name = "name")]
		public Variable nameIn;
		[Parameter(VariableType.Output,typeof(string), Name = "name")]
		public Variable nameOut;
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
			// result is assigned before nameOut, so a throw from GetTexture leaves both outputs
			// untouched and fires no trigger.
			result.Value = MaterialPropertyBlockInValue.GetTexture ((string)nameIn.Value);
			nameOut.Value = nameIn.Value;
			ActivateTrigger ();
		}
	}
}
