/*
 * Returns the current GL modelview matrix each time the value is read. It therefore reflects any
 * LoadIdentity or MultMatrix calls made before the read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("modelview", "UnityEngine/GL", ParentName = "GL Get")]
	[VisualLogicBlockDescription("Return modelview (Matrix4x4) property of GL")]
	public class GLmodelviewGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "modelviewOut_onGetValue")]
		public Variable modelview;

		public void modelviewOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.GL.modelview;
		}
	}
}
