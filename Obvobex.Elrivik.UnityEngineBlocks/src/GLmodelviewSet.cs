/*
 * Overwrites the GL modelview matrix with the modelview input, then fires the exit and custom
 * triggers. The input must hold a Matrix4x4 for the cast to succeed.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("modelview", "UnityEngine/GL", ParentName = "GL Set")]
	[VisualLogicBlockDescription("Sets modelview (Matrix4x4) property of GL")]
	public class GLmodelviewSet : LogicBlock
	{
		public Variable modelview;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GL.modelview = (Matrix4x4) modelview.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		} 

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
