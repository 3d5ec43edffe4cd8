/*
 * Exposes a SkeletonBone's scale as an output that is computed on request from the input bone.
 * There is no entry trigger, so nothing runs until the scale output is read.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return scale (Vector3) field of SkeletonBone")]
	[VisualLogicBlock("scale", "UnityEngine/SkeletonBone", ParentName = "SkeletonBone Get")]
	public class SkeletonBonescaleGet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SkeletonBone), Name = "SkeletonBone")]
		public Variable SkeletonBoneIn;

		/// <summary>
		/// Links the scale output to the handler below by its method name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "scaleOutOut_onGetValue")]
		[Parameter(VariableType.Out, typeof(Vector3), Name = "scale")]
		public Variable scaleOut;

		public void scaleOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((SkeletonBone)this.SkeletonBoneIn.Value).scale;
		}
	}
}
