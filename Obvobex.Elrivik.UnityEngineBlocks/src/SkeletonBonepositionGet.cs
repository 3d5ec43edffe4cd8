/*
 * Exposes a SkeletonBone's position as an output that is computed on request, reading the input
 * bone each time. No entry trigger runs this block.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return position (Vector3) field of SkeletonBone")]
	[VisualLogicBlock("position", "UnityEngine/SkeletonBone", ParentName = "SkeletonBone Get")]
	public class SkeletonBonepositionGet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SkeletonBone), Name = "SkeletonBone")]
		public Variable SkeletonBoneIn;

		[ParameterEvents(OnGetValueDelegate = "positionOutOut_onGetValue")]
		[Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
		public Variable positionOut;

		public void positionOutOut_onGetValue(VariableEventArgs args)
		{
			// Casting a null input to the SkeletonBone struct throws here, at the moment the
			// output is read.
			args.variableValue = ((SkeletonBone)this.SkeletonBoneIn.Value).position;
		}
	}
}
