namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription("Return name (String) property of AnimationClip")]
	[VisualLogicBlock("name", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]
	[Obsolete]
	public partial class AnimationClipnameGet : LogicBlock
	{
		}
}
