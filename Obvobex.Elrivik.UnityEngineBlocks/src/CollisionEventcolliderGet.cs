/*
 * Extracts the collider from a ParticleSystem.CollisionEvent when In fires and writes it to
 * colliderOut. It then calls ActivateTrigger followed by ActivateCustomTriggers.
 * GetUseCustomTriggers returns true for this block, and there is no separate error path.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("Return collider (Collider) property of CollisionEvent")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("collider", "UnityEngine/CollisionEvent", ParentName = "CollisionEvent Get")]
	public class CollisionEventcolliderGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CollisionEventIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(Collider), Name = "collider")]
		public Obvobex.Elrivik.Runtime.Variable colliderOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
            // CollisionEvent is a struct, so this is an unboxing cast. A null input throws
            // NullReferenceException, any other type throws InvalidCastException, and the local
            // holds a copy of the event.
            ParticleSystem.CollisionEvent tCollisionEvent = (ParticleSystem.CollisionEvent) CollisionEventIn.Value;
			colliderOut.Value = tCollisionEvent.collider;
		
			ActivateTrigger();
			ActivateCustomTriggers ();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
