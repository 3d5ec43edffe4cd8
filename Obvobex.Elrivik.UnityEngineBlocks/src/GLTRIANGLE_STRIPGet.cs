/*
 * Returns GL.TRIANGLE_STRIP as an Int32 each time the value is read, for use as a GL.Begin mode. A
 * strip of n vertices draws n minus 2 triangles.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("TRIANGLE_STRIP", "UnityEngine/GL", ParentName = "GL Get")]
	[VisualLogicBlockDescription("Return TRIANGLE_STRIP (Int32) field of GL")]
	public class GLTRIANGLE_STRIPGet : LogicBlock
	{
		/// <summary>
		/// This string must stay equal to the name of the handler method below.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "TRIANGLE_STRIPOut_onGetValue")]
		public Variable TRIANGLE_STRIP;

		public void TRIANGLE_STRIPOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = (int)UnityEngine.GL.TRIANGLE_STRIP;
		}
	}
}
