/*
 * Sets a global shader color property, addressed by its string name, when In fires. Both inputs
 * are then copied to their outputs, and the default trigger fires, followed by the custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Shader.SetGlobalColor()\r\n\r\nInput parameters:\r\n - propertyName (String)\r\n - color (Color)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - color (Color)\r\n")]
	[VisualLogicBlock("SetGlobalColor", "UnityEngine/Shader", ParentName = "Shader Do")]
	public class ShaderSetGlobalColorDo : LogicBlock
	{
		public Variable propertyNameIn;

		public Variable propertyNameOut;

		[Parameter(VariableType.In, typeof(Color), Name = "color")]
		public Variable colorIn;

		[Parameter(VariableType.Out, typeof(Color), Name = "color")]
		public Variable colorOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Both casts run before the Unity call. Color is a struct, so a null colorIn throws
			// when it is unboxed, and nothing is set or triggered.
			Shader.SetGlobalColor((string)propertyNameIn.Value, (Color)colorIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			colorOut.Value = colorIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
