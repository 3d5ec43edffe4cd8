/*
 * Opens a GL primitive batch with the mode input, then fires the exit and custom triggers, then
 * closes the batch. Any vertex work those triggers run synchronously therefore lands inside the
 * batch.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Begin", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.Begin()

Input parameters:
 - mode (Int32)

Output parameters:
 - mode (Int32)
")]
	public class GLBeginDo : LogicBlock
	{
		public Variable modeIn;
		public Variable modeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			StackOff();

			UnityEngine.GL.Begin((int) modeIn.Value);
			modeOut.Value = modeIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();

			// End must come after the triggers; moving it earlier would close the batch before any
			// vertices arrive.
			UnityEngine.GL.End();

			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
