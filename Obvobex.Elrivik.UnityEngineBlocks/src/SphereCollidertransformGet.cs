/*
 * Reads the Transform of the GameObject carrying a SphereCollider, through its Component base,
 * into transformOut. A null or wrong-typed input sets errorMessage and fires Error. Otherwise the
 * parameterless ActivateTrigger follows the write.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return transform (Transform) property of SphereCollider")]
	[VisualLogicBlock("transform", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[Obsolete]
	public class SphereCollidertransformGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outputs the block exposes, Exit and Error. In names only Error
		/// explicitly, on the missing-collider path.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			var isNotNull = sphereCollider != null;
			
			if (!isNotNull)
			{ errorMessage.Value = "SphereCollider is NULL"; ActivateTrigger("Error"); return; }

			if (isNotNull)
			{
				// TransformOut = sphereCollider.transform
				transformOut.Value = (sphereCollider as Component).transform;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
