/*
 * Copies the input SkeletonBone, replaces its rotation with the given Quaternion, outputs the copy
 * and then fires the block's triggers. SkeletonBone is a struct, so the bone in the input variable
 * keeps its old rotation.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets rotation (Quaternion) field of SkeletonBone")]
	[VisualLogicBlock("rotation", "UnityEngine/SkeletonBone", ParentName = "SkeletonBone Set")]
	public class SkeletonBonerotationSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SkeletonBone), Name = "SkeletonBone")]
		public Variable SkeletonBoneIn;

		[Parameter(VariableType.In, typeof(Quaternion), Name = "rotation")]
		public Variable rotationIn;

		[Parameter(VariableType.Out, typeof(SkeletonBone), Name = "SkeletonBone")]
		public Variable SkeletonBoneOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			SkeletonBone obj = (SkeletonBone)this.SkeletonBoneIn.Value;
			// The Quaternion is stored exactly as given with no normalisation, so a non-unit input
			// passes through unchanged.
			obj.rotation = (Quaternion)this.rotationIn.Value;
			this.SkeletonBoneOut.Value = obj;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
