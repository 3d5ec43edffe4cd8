namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlock("GetInstanceID", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Do")]
	[VisualLogicBlockDescription(@"AnimationClip.GetInstanceID()

Input parameters:
 - AnimationClip Instance (AnimationClip)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public partial class AnimationClipGetInstanceIDDo : LogicBlock
	{
		}
}
