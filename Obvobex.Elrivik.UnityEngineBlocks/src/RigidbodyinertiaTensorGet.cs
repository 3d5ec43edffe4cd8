/*
 * Reads a Rigidbody's inertiaTensor, a Vector3, into inertiatensorOut when In fires; a null or
 * non-Rigidbody input sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlock("inertiaTensor", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return inertiaTensor (Vector3) property of Rigidbody")]
	public class RigidbodyinertiaTensorGet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable inertiatensorOut;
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
				// Vector3 is a struct, so the output holds a copy that later changes to the
				// Rigidbody do not alter.
				inertiatensorOut.Value = asRigidbody.inertiaTensor;
				ActivateTrigger();
				
			}		
	}
	}
}
