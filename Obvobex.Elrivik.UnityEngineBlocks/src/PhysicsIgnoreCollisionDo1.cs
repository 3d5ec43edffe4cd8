/*
 * Wraps the two-argument Physics.IgnoreCollision, which makes the two colliders stop colliding. In
 * then echoes both colliders to their outputs and fires Exit and the custom triggers.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("IgnoreCollision", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.IgnoreCollision()\r\n\r\nInput parameters:\r\n - collider1 (Collider)\r\n - collider2 (Collider)\r\n\r\nOutput parameters:\r\n - collider1 (Collider)\r\n - collider2 (Collider)\r\n")]
	public class PhysicsIgnoreCollisionDo1 : LogicBlock
	{
		public Variable collider1In;
		public Variable collider1Out;
		public Variable collider2In;
		public Variable collider2Out;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This overload has no switch to restore collision, so the block can only disable
			// collision between the pair.
			UnityEngine.Physics.IgnoreCollision((UnityEngine.Collider)collider1In.Value, (UnityEngine.Collider)collider2In.Value);
			collider1Out.Value = collider1In.Value;
			collider2Out.Value = collider2In.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			// Marks the block as using custom triggers, which In fires after Exit.
			return true;
		}
	}
}
