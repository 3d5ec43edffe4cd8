namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription("Return isHumanMotion (Boolean) property of AnimationClip")]
	[VisualLogicBlock("isHumanMotion", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]
	public partial class AnimationClipisHumanMotionGet : LogicBlock
	{
		}
}
