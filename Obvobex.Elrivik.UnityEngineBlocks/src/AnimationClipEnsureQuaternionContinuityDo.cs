namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlock("EnsureQuaternionContinuity", "UnityEngine/AnimationClip", ParentName = "AnimationClip Do")]
	[VisualLogicBlockDescription(@"AnimationClip.EnsureQuaternionContinuity()

Input parameters:
 - AnimationClip Instance (AnimationClip)

")]
	public partial class AnimationClipEnsureQuaternionContinuityDo : LogicBlock
	{
		}
}
