/*
 * Sets a three-component texture coordinate for one texture unit, then copies unit, x, y and z to
 * their outputs. After that it fires the exit and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("MultiTexCoord3", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.MultiTexCoord3()

Input parameters:
 - unit (Int32)
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - unit (Int32)
 - x (Single)
 - y (Single)
 - z (Single)
")]
	public class GLMultiTexCoord3Do : LogicBlock
	{
		public Variable unitIn;
		public Variable unitOut;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		public Variable zIn;
		public Variable zOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unit must hold an Int32, and x, y and z must hold Singles, for the casts to succeed.
			// For example, unit 0 with (0, 1, 0.5) sets unit 0's coordinate for the vertices that
			// follow.
			UnityEngine.GL.MultiTexCoord3((int) unitIn.Value, (float) xIn.Value, (float) yIn.Value, (float) zIn.Value);
			unitOut.Value = unitIn.Value;
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
