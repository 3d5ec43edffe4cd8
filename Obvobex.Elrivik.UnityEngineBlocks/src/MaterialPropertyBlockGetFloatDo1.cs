/*
 * Reads a float property from a MaterialPropertyBlock by integer property ID into result and
 * echoes the ID to nameIDOut before the default trigger fires. A null or wrongly typed instance
 * goes to the Error trigger instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetFloat", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	[VisualLogicBlockDescription ("MaterialPropertyBlock.GetFloat()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Single)\r\n")]
	public  class MaterialPropertyBlockGetFloatDo1 : LogicBlock 
	{
		public Variable MaterialPropertyBlockIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Holds an integer shader property ID, such as Shader.PropertyToID returns; the int type
		/// selects that overload of GetFloat.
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
			// The (int) cast above unboxes, so nameIDIn must hold a boxed int. A null or another
			// numeric type throws before any output is set.
			result.Value = MaterialPropertyBlockInValue.GetFloat ((int)nameIDIn.Value);
			nameIDOut.Value = nameIDIn.Value;
			ActivateTrigger ();
		}
	}
}
