/*
 * Empties a MaterialPropertyBlock of the properties set on it, returns the same instance in result
 * and fires the default trigger. A missing instance sets the error message and fires Error
 * instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("Clear", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	[VisualLogicBlockDescription ("MaterialPropertyBlock.Clear()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n\r\n")]
	public  class MaterialPropertyBlockClearDo : LogicBlock 
	{
		public Variable MaterialPropertyBlockIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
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
			MaterialPropertyBlockInValue.Clear ();
			// Clear changes the block in place, so result refers to the input object, not a new
			// block. Anything else holding that block sees it emptied.
			result.Value = MaterialPropertyBlockInValue;
			ActivateTrigger ();
			
		}
	}
}
