/*
 * Turns GL wireframe drawing on or off from the Boolean input, then fires the exit and custom
 * triggers. The setting stays in place until it is changed again.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("wireframe", "UnityEngine/GL", ParentName = "GL Set")]
	[VisualLogicBlockDescription("Sets wireframe (Boolean) property of GL")]
	public class GLwireframeSet : LogicBlock
	{
		public Variable wireframe;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GL.wireframe = (bool) wireframe.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		} 

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
