namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AnimationClip")]
	[VisualLogicBlock("hideFlags", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]
	[Obsolete]
	public partial class AnimationCliphideFlagsGet : LogicBlock
	{
		}
}
