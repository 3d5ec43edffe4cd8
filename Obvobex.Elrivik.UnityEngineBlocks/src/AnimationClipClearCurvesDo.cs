namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlock("ClearCurves", "UnityEngine/AnimationClip", ParentName = "AnimationClip Do")]
	[VisualLogicBlockDescription(@"AnimationClip.ClearCurves()

Input parameters:
 - AnimationClip Instance (AnimationClip)

")]
	public partial class AnimationClipClearCurvesDo : LogicBlock
	{
		}
}
