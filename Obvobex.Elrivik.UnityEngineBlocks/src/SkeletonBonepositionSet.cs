/*
 * Writes a new position into a copy of the input SkeletonBone and outputs the copy. SkeletonBone
 * is a struct, so the bone held by the input variable is left unchanged.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets position (Vector3) field of SkeletonBone")]
	[VisualLogicBlock("position", "UnityEngine/SkeletonBone", ParentName = "SkeletonBone Set")]
	public class SkeletonBonepositionSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SkeletonBone), Name = "SkeletonBone")]
		public Variable SkeletonBoneIn;

		[Parameter(VariableType.In, typeof(Vector3), Name = "position")]
		public Variable positionIn;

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
			// Both casts unbox, so a null or non-Vector3 value throws and skips the output and the
			// triggers below.
			obj.position = (Vector3)this.positionIn.Value;
			this.SkeletonBoneOut.Value = obj;
			// The output is set before the triggers fire, so downstream blocks see the new
			// position.
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
