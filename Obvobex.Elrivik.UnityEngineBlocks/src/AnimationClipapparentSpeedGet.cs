namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription("Return apparentSpeed (Single) property of AnimationClip")]
	[VisualLogicBlock("apparentSpeed", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]
	public partial class AnimationClipapparentSpeedGet : LogicBlock
	{
		}
}
