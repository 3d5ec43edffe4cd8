namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlockDescription("Sets localBounds (Bounds) property of AnimationClip")]
	[VisualLogicBlock("localBounds", "UnityEngine/AnimationClip", ParentName = "AnimationClip Set")]
	public partial class AnimationCliplocalBoundsSet : LogicBlock
	{
		}
}
