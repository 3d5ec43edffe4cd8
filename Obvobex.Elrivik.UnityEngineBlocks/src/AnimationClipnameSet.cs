namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription("Sets name (String) property of AnimationClip")]
	[VisualLogicBlock("name", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Set")]
	[Obsolete]
	public partial class AnimationClipnameSet : LogicBlock
	{
		}
}
