/*
 * Fetches a Matrix4x4 property from a MaterialPropertyBlock by its string name, writes it to
 * result, and echoes the name to nameOut before the default trigger fires. An absent or
 * non-MaterialPropertyBlock instance sets the error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetMatrix", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	[VisualLogicBlockDescription ("MaterialPropertyBlock.GetMatrix()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Matrix4x4)\r\n")]
	public  class MaterialPropertyBlockGetMatrixDo : LogicBlock 
	{
		public Variable MaterialPropertyBlockIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Both name variables are declared as string parameters, which matches the string overload
		/// of GetMatrix called in In.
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
			// result is stored before nameOut, so a throw from GetMatrix leaves both outputs
			// unchanged and fires no trigger.
			result.Value = MaterialPropertyBlockInValue.GetMatrix ((string)nameIn.Value);
			nameOut.Value = nameIn.Value;
			ActivateTrigger ();
		}
	}
}
