/*
 * Writes a new name into a copy of the input SkeletonBone and passes that copy out. SkeletonBone
 * is a struct, so the input variable keeps its old name and only SkeletonBoneOut carries the
 * change.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) field of SkeletonBone")]
	[VisualLogicBlock("name", "UnityEngine/SkeletonBone", ParentName = "SkeletonBone Set")]
	public class SkeletonBonenameSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SkeletonBone), Name = "SkeletonBone")]
		public Variable SkeletonBoneIn;

		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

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
			// This unboxes a copy of the struct. A null input value makes the cast throw before
			// any output is written.
			SkeletonBone obj = (SkeletonBone)this.SkeletonBoneIn.Value;
			obj.name = (string)this.nameIn.Value;
			this.SkeletonBoneOut.Value = obj;
			// The triggers fire only after the output is stored, so blocks that run next read the
			// updated bone.
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
