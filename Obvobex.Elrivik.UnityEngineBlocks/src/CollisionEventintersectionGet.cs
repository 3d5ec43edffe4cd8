/*
 * Reads the intersection point of a ParticleSystem.CollisionEvent when In fires, writes the
 * Vector3 to intersectionOut, then calls ActivateTrigger and ActivateCustomTriggers in that order.
 * GetUseCustomTriggers returns true.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("Return intersection (Vector3) property of CollisionEvent")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("intersection", "UnityEngine/CollisionEvent", ParentName = "CollisionEvent Get")]
	public class CollisionEventintersectionGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CollisionEventIn;
		public Obvobex.Elrivik.Runtime.Variable intersectionOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
            // Unboxing the struct means a null or wrongly typed input throws before
            // intersectionOut is written.
            ParticleSystem.CollisionEvent tCollisionEvent = (ParticleSystem.CollisionEvent) CollisionEventIn.Value;
			intersectionOut.Value = tCollisionEvent.intersection;
		
			ActivateTrigger();
			ActivateCustomTriggers ();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
