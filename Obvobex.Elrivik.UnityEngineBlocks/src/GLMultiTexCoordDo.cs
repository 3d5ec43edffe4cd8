/*
 * Sets a texture coordinate for one texture unit from a Vector3, copies unit and v to their
 * outputs, then fires the exit and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("MultiTexCoord", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.MultiTexCoord()

Input parameters:
 - unit (Int32)
 - v (Vector3)

Output parameters:
 - unit (Int32)
 - v (Vector3)
")]
	public class GLMultiTexCoordDo : LogicBlock
	{
		public Variable unitIn;
		public Variable unitOut;
		public Variable vIn;
		public Variable vOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This is the vector form of the three-float block: a v of (0.25, 0.75, 0) matches x
			// 0.25, y 0.75 and z 0 there.
			UnityEngine.GL.MultiTexCoord((int) unitIn.Value, (Vector3) vIn.Value);
			unitOut.Value = unitIn.Value;
			vOut.Value = vIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
