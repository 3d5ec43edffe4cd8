namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription("Return isAnimatorMotion (Boolean) property of AnimationClip")]
	[VisualLogicBlock("isAnimatorMotion", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]
	public partial class AnimationClipisAnimatorMotionGet : LogicBlock
	{
		}
}
