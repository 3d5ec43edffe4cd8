/*
 * Reads a Vector4 property from a MaterialPropertyBlock by string name into result, echoes the
 * name and fires the default trigger. A null or wrongly typed instance input becomes null in the
 * as cast and goes to the Error trigger with a fixed message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetVector", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	[VisualLogicBlockDescription ("MaterialPropertyBlock.GetVector()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Vector4)\r\n")]
	public  class MaterialPropertyBlockGetVectorDo : LogicBlock 
	{
		public Variable MaterialPropertyBlockIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The string-typed name parameters route this block to the string overload of GetVector.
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
			// The name is copied out only after GetVector returns, so nameOut changes only when
			// the call succeeds.
			result.Value = MaterialPropertyBlockInValue.GetVector ((string)nameIn.Value);
			nameOut.Value = nameIn.Value;
			ActivateTrigger ();
		}
	}
}
