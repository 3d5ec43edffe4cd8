/*
 * Turns GL linear-to-sRGB write conversion on or off from the Boolean input, then fires the exit
 * and custom triggers. The input must hold a bool for the cast to succeed.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sRGBWrite", "UnityEngine/GL", ParentName = "GL Set")]
	[VisualLogicBlockDescription("Sets sRGBWrite (Boolean) property of GL")]
	public class GLsRGBWriteSet : LogicBlock
	{
		public Variable sRGBWrite;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GL.sRGBWrite = (bool) sRGBWrite.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		} 

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
