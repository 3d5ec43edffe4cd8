namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlockDescription("Return averageSpeed (Vector3) property of AnimationClip")]
	[VisualLogicBlock("averageSpeed", "UnityEngine/AnimationClip", ParentName = "[Inherited] AnimationClip Get")]
	public partial class AnimationClipaverageSpeedGet : LogicBlock
	{
		}
}
