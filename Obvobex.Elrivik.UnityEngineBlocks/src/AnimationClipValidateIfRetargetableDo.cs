namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription(@"AnimationClip.ValidateIfRetargetable()

Input parameters:
 - AnimationClip Instance (AnimationClip)
 - showWarning (Boolean)

Output parameters:
 - showWarning (Boolean)
 - result (Boolean)
")]
	[VisualLogicBlock("ValidateIfRetargetable", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Do")]
	public partial class AnimationClipValidateIfRetargetableDo : LogicBlock
	{
		}
}
