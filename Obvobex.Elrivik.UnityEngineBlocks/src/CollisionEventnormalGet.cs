/*
 * Reads the collision normal of a ParticleSystem.CollisionEvent when In fires, writes the Vector3
 * to normalOut, then calls ActivateTrigger and ActivateCustomTriggers. GetUseCustomTriggers
 * returns true.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("Return normal (Vector3) property of CollisionEvent")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("normal", "UnityEngine/CollisionEvent", ParentName = "CollisionEvent Get")]
	public class CollisionEventnormalGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CollisionEventIn;
		public Obvobex.Elrivik.Runtime.Variable normalOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
            // An unboxing cast, so a null input throws NullReferenceException and another type
            // throws InvalidCastException.
            ParticleSystem.CollisionEvent tCollisionEvent = (ParticleSystem.CollisionEvent) CollisionEventIn.Value;
			normalOut.Value = tCollisionEvent.normal;
		
			ActivateTrigger();
			ActivateCustomTriggers ();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
