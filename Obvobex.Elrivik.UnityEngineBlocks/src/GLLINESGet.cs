/*
 * Returns GL.LINES as an Int32 each time the value is read, for use as a GL.Begin mode.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LINES", "UnityEngine/GL", ParentName = "GL Get")]
	[VisualLogicBlockDescription("Return LINES (Int32) field of GL")]
	public class GLLINESGet : LogicBlock
	{
		/// <summary>
		/// This string names the handler below; renaming either one alone breaks the link.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "LINESOut_onGetValue")]
		public Variable LINES;

		public void LINESOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = (int)UnityEngine.GL.LINES;
		}
	}
}
