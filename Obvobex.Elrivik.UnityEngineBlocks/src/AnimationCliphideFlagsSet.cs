namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AnimationClip")]
	[VisualLogicBlock("hideFlags", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Set")]
	[Obsolete]
	public partial class AnimationCliphideFlagsSet : LogicBlock
	{
		}
}
