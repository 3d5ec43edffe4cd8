namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlock("AddEvent", "UnityEngine/AnimationClip", ParentName = "AnimationClip Do")]
	[VisualLogicBlockDescription(@"AnimationClip.AddEvent()

Input parameters:
 - AnimationClip Instance (AnimationClip)
 - evt (AnimationEvent)

Output parameters:
 - evt (AnimationEvent)
")]
	public partial class AnimationClipAddEventDo : LogicBlock
	{
		}
}
