/*
 * Does the same job as the string-named SetGlobalColor block, but addresses the property by an
 * integer name ID. The two blocks share the block name SetGlobalColor and differ only in this
 * first input.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Shader.SetGlobalColor()\r\n\r\nInput parameters:\r\n - nameID (Int32)\r\n - color (Color)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - color (Color)\r\n")]
	[VisualLogicBlock("SetGlobalColor", "UnityEngine/Shader", ParentName = "Shader Do")]
	public class ShaderSetGlobalColorDo1 : LogicBlock
	{
		public Variable nameIDIn;

		public Variable nameIDOut;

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
			// The ID is unboxed as int, so a value boxed as another numeric type, such as a long,
			// throws InvalidCastException instead of being converted.
			Shader.SetGlobalColor((int)nameIDIn.Value, (Color)colorIn.Value);
			nameIDOut.Value = nameIDIn.Value;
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
