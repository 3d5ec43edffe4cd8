/*
 * Assigns centerOfMass on a Rigidbody from centerOfMassIn when In fires, then hands the same
 * Rigidbody out through RigidbodyOut. With no usable Rigidbody it reports "Rigidbody is NULL"
 * through errorMessage and Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlockDescription("Sets centerOfMass (Vector3) property of Rigidbody")]
	[VisualLogicBlock("centerOfMass", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodycenterOfMassSet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable centerOfMassIn;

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
				// The value is cast to Vector3, so the input must already hold a Vector3; any
				// other type throws before RigidbodyOut is written.
				asRigidbody.centerOfMass = (Vector3) centerOfMassIn.Value;
				RigidbodyOut.Value = asRigidbody;
				ActivateTrigger();
				
			}		
	}
	}
}
