/*
 * Returns GL.QUADS as an Int32 each time the value is read, for use as a GL.Begin mode.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("QUADS", "UnityEngine/GL", ParentName = "GL Get")]
	[VisualLogicBlockDescription("Return QUADS (Int32) field of GL")]
	public class GLQUADSGet : LogicBlock
	{
		/// <summary>
		/// This string must stay equal to the name of the handler method below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "QUADSOut_onGetValue")]
		public Variable QUADS;

		public void QUADSOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = (int)UnityEngine.GL.QUADS;
		}
	}
}
