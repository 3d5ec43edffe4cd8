/*
 * Returns whether GL currently draws in wireframe mode. The value is read fresh each time it is
 * requested through the registered handler.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("wireframe", "UnityEngine/GL", ParentName = "GL Get")]
	[VisualLogicBlockDescription("Return wireframe (Boolean) property of GL")]
	public class GLwireframeGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "wireframeOut_onGetValue")]
		public Variable wireframe;

		public void wireframeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GL.wireframe;
		}
	}
}
