/*
 * Returns whether GL currently converts linear color to sRGB on writes. The value is read fresh
 * each time it is requested through the registered handler.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sRGBWrite", "UnityEngine/GL", ParentName = "GL Get")]
	[VisualLogicBlockDescription("Return sRGBWrite (Boolean) property of GL")]
	public class GLsRGBWriteGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "sRGBWriteOut_onGetValue")]
		public Variable sRGBWrite;

		public void sRGBWriteOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GL.sRGBWrite;
		}
	}
}
