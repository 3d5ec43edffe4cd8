namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription("Return isLooping (Boolean) property of AnimationClip")]
	[VisualLogicBlock("isLooping", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]
	public partial class AnimationClipisLoopingGet : LogicBlock
	{
		}
}
