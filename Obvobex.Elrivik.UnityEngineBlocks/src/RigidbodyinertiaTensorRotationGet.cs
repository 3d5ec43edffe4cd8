/*
 * Reads inertiaTensorRotation from a Rigidbody into inertiatensorrotationOut as a Quaternion when
 * In fires. If the input is null, destroyed or not a Rigidbody, errorMessage is set and Error
 * fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlock("inertiaTensorRotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return inertiaTensorRotation (Quaternion) property of Rigidbody")]
	public class RigidbodyinertiaTensorRotationGet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable inertiatensorrotationOut;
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
				// Only this branch writes the output, so after an Error the previous Quaternion
				// stays in inertiatensorrotationOut.
				inertiatensorrotationOut.Value = asRigidbody.inertiaTensorRotation;
				ActivateTrigger();
				
			}		
	}
	}
}
