/*
 * Follows the same flow as the string-named GetMatrix block but looks the matrix up by integer
 * property ID. It validates the instance, calls GetMatrix with the ID, stores result, echoes the
 * ID and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetMatrix", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	[VisualLogicBlockDescription ("MaterialPropertyBlock.GetMatrix()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Matrix4x4)\r\n")]
	public  class MaterialPropertyBlockGetMatrixDo1 : LogicBlock 
	{
		public Variable MaterialPropertyBlockIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Holds an integer property ID, as Shader.PropertyToID produces; its int type is what
		/// selects this GetMatrix overload.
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
			// The unboxing (int) cast above throws on a null or non-int value, ending In with no
			// outputs written.
			result.Value = MaterialPropertyBlockInValue.GetMatrix ((int)nameIDIn.Value);
			nameIDOut.Value = nameIDIn.Value;
			ActivateTrigger ();
		}
	}
}
