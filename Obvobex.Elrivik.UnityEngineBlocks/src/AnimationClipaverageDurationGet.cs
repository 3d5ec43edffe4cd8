namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription("Return averageDuration (Single) property of AnimationClip")]
	[VisualLogicBlock("averageDuration", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]
	public partial class AnimationClipaverageDurationGet : LogicBlock
	{
		}
}
