/*
 * Reads collisionDetectionMode from a Rigidbody into collisiondetectionmodeOut when In fires. The
 * output receives the CollisionDetectionMode enum value itself, not a string or number. Bad input
 * sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlockDescription("Return collisionDetectionMode (CollisionDetectionMode) property of Rigidbody")]
	[VisualLogicBlock("collisionDetectionMode", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodycollisionDetectionModeGet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable collisiondetectionmodeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Rigidbody asRigidbody = RigidbodyIn.Value as Rigidbody;
			bool isNotNull = asRigidbody != null;
			// Error is fired only after errorMessage is written, so a block wired to Error sees
			// the message already set.
			if(!isNotNull) {
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull) {
				collisiondetectionmodeOut.Value = asRigidbody.collisionDetectionMode;
				ActivateTrigger();
				
			}		
	}
	}
}
