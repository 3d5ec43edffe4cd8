/*
 * Disables a shader keyword on a Material. It takes the Material from MaterialIn and the keyword
 * string from keywordIn, calls DisableKeyword, echoes the keyword through keywordOut and the
 * material through result, then fires the parameterless trigger; a missing material fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Material.DisableKeyword()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - keyword (String)\r\n\r\nOutput parameters:\r\n - keyword (String)\r\n")]
	[VisualLogicBlock("DisableKeyword", "UnityEngine/Material", ParentName = "Material Do")]
	public class MaterialDisableKeywordDo : LogicBlock
	{
		public Variable MaterialIn;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable keywordIn;
		public Variable keywordOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			// Material is a UnityEngine.Object, so this comparison also counts a destroyed
			// material as null and sends it to Error.
			if (material == null)
			{
				errorMessage.Value = "Material Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			material.DisableKeyword((String)keywordIn.Value);
			keywordOut.Value = keywordIn.Value;
			result.Value = material;
			ActivateTrigger();
		}
	}
}
