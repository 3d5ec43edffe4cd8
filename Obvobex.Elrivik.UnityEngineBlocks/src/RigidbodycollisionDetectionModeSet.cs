/*
 * Sets collisionDetectionMode on a Rigidbody from collisionDetectionModeIn when In fires and
 * republishes the Rigidbody through RigidbodyOut. A missing or wrongly typed Rigidbody sets
 * errorMessage and fires Error without writing anything.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlockDescription("Sets collisionDetectionMode (CollisionDetectionMode) property of Rigidbody")]
	[VisualLogicBlock("collisionDetectionMode", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodycollisionDetectionModeSet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable collisionDetectionModeIn;

		public Variable  RigidbodyOut;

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
			if(!isNotNull) {
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull) {
				// The cast expects the input to hold a CollisionDetectionMode; a value that cannot
				// convert throws here, after the null check, so Error is not fired for it.
				asRigidbody.collisionDetectionMode = (CollisionDetectionMode) collisionDetectionModeIn.Value;
				RigidbodyOut.Value = asRigidbody;
				ActivateTrigger();
				
			}		
	}
	}
}
