/*
 * Reads the velocity of a ParticleSystem.CollisionEvent when In fires and writes the Vector3 to
 * velocityOut. It then calls ActivateTrigger with no name, followed by ActivateCustomTriggers.
 * GetUseCustomTriggers returns true, and the block has no error path.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("velocity", "UnityEngine/CollisionEvent", ParentName = "CollisionEvent Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription ("Return velocity (Vector3) property of CollisionEvent")]
	public class CollisionEventvelocityGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable CollisionEventIn;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutPut, typeof(Vector3), Name = "velocity")]
		public Obvobex.Elrivik.Runtime.Variable velocityOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
            // The event is unboxed from the input variable, so a null or non-CollisionEvent value
            // throws before velocityOut changes.
            ParticleSystem.CollisionEvent tCollisionEvent = (ParticleSystem.CollisionEvent) CollisionEventIn.Value;
			velocityOut.Value = tCollisionEvent.velocity;
		
			ActivateTrigger();
			ActivateCustomTriggers ();
		}
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
