/*
 * Exposes a SkeletonBone's rotation as an output that is computed on request. The block has no
 * entry trigger and reads the current input bone every time the rotation is requested.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return rotation (Quaternion) field of SkeletonBone")]
	[VisualLogicBlock("rotation", "UnityEngine/SkeletonBone", ParentName = "SkeletonBone Get")]
	public class SkeletonBonerotationGet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(SkeletonBone), Name = "SkeletonBone")]
		public Variable SkeletonBoneIn;

		/// <summary>
		/// This string is matched to the handler's method name, so renaming one requires renaming
		/// the other.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "rotationOutOut_onGetValue")]
		[Parameter(VariableType.Out, typeof(Quaternion), Name = "rotation")]
		public Variable rotationOut;

		public void rotationOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((SkeletonBone)this.SkeletonBoneIn.Value).rotation;
		}
	}
}
