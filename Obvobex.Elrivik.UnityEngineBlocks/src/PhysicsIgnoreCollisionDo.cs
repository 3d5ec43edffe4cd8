/*
 * Wraps the three-argument Physics.IgnoreCollision as a pass-through block. In turns collision
 * between two colliders off or back on according to ignore, then copies all three inputs to their
 * outputs. It finishes by firing Exit and the custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("IgnoreCollision", "UnityEngine/Physics", ParentName = "Physics Do")]
	[VisualLogicBlockDescription("Physics.IgnoreCollision()\r\n\r\nInput parameters:\r\n - collider1 (Collider)\r\n - collider2 (Collider)\r\n - ignore (Boolean)\r\n\r\nOutput parameters:\r\n - collider1 (Collider)\r\n - collider2 (Collider)\r\n - ignore (Boolean)\r\n")]
	public class PhysicsIgnoreCollisionDo : LogicBlock
	{
		public Variable collider1In;
		public Variable collider1Out;
		public Variable collider2In;
		public Variable collider2Out;
		public Variable ignoreIn;
		public Variable ignoreOut;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// With ignore false the pair collides again. The call has no result, so only the
			// echoed inputs leave the block.
			UnityEngine.Physics.IgnoreCollision((UnityEngine.Collider)collider1In.Value, (UnityEngine.Collider)collider2In.Value, (System.Boolean)ignoreIn.Value);
			collider1Out.Value = collider1In.Value;
			collider2Out.Value = collider2In.Value;
			ignoreOut.Value = ignoreIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true pairs with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
