/*
 * Reads the animation reference that a SphereCollider exposes through its Component base. In
 * resolves the input collider. A null collider is reported on Error with a message. Otherwise the
 * value goes to animationOut and execution continues through the parameterless ActivateTrigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return animation (Animation) property of SphereCollider")]
	[VisualLogicBlock("animation", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[Obsolete]
	public class SphereCollideranimationGet : LogicBlock
	{
		public Variable SphereColliderIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			// Any input that is not a SphereCollider, null included, becomes null here and so goes
			// down the Error path.
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			var isNotNull = sphereCollider != null;
			
			if (!isNotNull)
			{ errorMessage.Value = "SphereCollider is NULL"; ActivateTrigger("Error"); return; }

			if (isNotNull)
			{
				// AnimationOut = sphereCollider.animation
				animationOut.Value = (sphereCollider as Component).animation;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
