/*
 * Assigns inertiaTensorRotation on a Rigidbody from inertiaTensorRotationIn when In fires and
 * passes that Rigidbody on through RigidbodyOut. Bad input sets errorMessage and fires Error with
 * no change.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlock("inertiaTensorRotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets inertiaTensorRotation (Quaternion) property of Rigidbody")]
	public class RigidbodyinertiaTensorRotationSet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable inertiaTensorRotationIn;

		/// <summary>
		/// Carries the same Rigidbody object that was modified, so further blocks can keep working
		/// on it.
		/// </summary>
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
				// The input must hold a Quaternion for this cast; RigidbodyOut is written only
				// after the assignment succeeds.
				asRigidbody.inertiaTensorRotation = (Quaternion) inertiaTensorRotationIn.Value;
				RigidbodyOut.Value = asRigidbody;
				ActivateTrigger();
				
			}		
	}
	}
}
