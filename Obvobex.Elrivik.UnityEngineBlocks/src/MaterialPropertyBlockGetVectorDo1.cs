/*
 * Integer-ID variant of the string-named GetVector block. It checks the instance, calls GetVector
 * with the ID from nameIDIn, stores the Vector4 in result, echoes the ID and fires the default
 * trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetVector", "UnityEngine/MaterialPropertyBlock", ParentName = "MaterialPropertyBlock Do")]
	[VisualLogicBlockDescription ("MaterialPropertyBlock.GetVector()\r\n\r\nInput parameters:\r\n - MaterialPropertyBlock Instance (MaterialPropertyBlock)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Vector4)\r\n")]
	public  class MaterialPropertyBlockGetVectorDo1 : LogicBlock 
	{
		public Variable MaterialPropertyBlockIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Holds a boxed int property ID, such as Shader.PropertyToID gives; the int type selects
		/// this GetVector overload.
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
			// The unboxing (int) cast throws on a null or non-int ID, ending In before either
			// output is written or any trigger fires.
			result.Value = MaterialPropertyBlockInValue.GetVector ((int)nameIDIn.Value);
			nameIDOut.Value = nameIDIn.Value;
			ActivateTrigger ();
		}
	}
}
