/*
 * Sets the current GL vertex color from the c input, copies it to the c output, then fires the
 * exit and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Color", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.Color()

Input parameters:
 - c (Color)

Output parameters:
 - c (Color)
")]
	public class GLColorDo : LogicBlock
	{
		public Variable cIn;
		public Variable cOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// GL.Color affects the vertices issued after it, so this block should run before the
			// vertex blocks inside a Begin batch.
			UnityEngine.GL.Color((Color) cIn.Value);
			cOut.Value = cIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
