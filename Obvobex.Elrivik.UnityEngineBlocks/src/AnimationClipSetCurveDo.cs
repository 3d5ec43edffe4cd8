namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlock("SetCurve", "UnityEngine/AnimationClip", ParentName = "AnimationClip Do")]
	[VisualLogicBlockDescription(@"AnimationClip.SetCurve()

Input parameters:
 - AnimationClip Instance (AnimationClip)
 - relativePath (String)
 - type (Type)
 - propertyName (String)
 - curve (AnimationCurve)

Output parameters:
 - relativePath (String)
 - type (Type)
 - propertyName (String)
 - curve (AnimationCurve)
")]
	public partial class AnimationClipSetCurveDo : LogicBlock
	{
		}
}
