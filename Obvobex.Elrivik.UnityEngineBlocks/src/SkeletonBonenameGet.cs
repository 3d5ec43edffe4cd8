/*
 * Exposes a SkeletonBone's name as an output that is computed on request. There is no entry
 * trigger, so nothing runs until the name output is read.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) field of SkeletonBone")]
	[VisualLogicBlock("name", "UnityEngine/SkeletonBone", ParentName = "SkeletonBone Get")]
	public class SkeletonBonenameGet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SkeletonBone), Name = "SkeletonBone")]
		public Variable SkeletonBoneIn;

		/// <summary>
		/// The delegate string must match the handler method's name below, because the output is
		/// linked to that method by name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "nameOutOut_onGetValue")]
		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

		public void nameOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((SkeletonBone)this.SkeletonBoneIn.Value).name;
		}
	}
}
