namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescription("Return averageAngularSpeed (Single) property of AnimationClip")]
	[VisualLogicBlock("averageAngularSpeed", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]
	public partial class AnimationClipaverageAngularSpeedGet : LogicBlock
	{
		}
}
