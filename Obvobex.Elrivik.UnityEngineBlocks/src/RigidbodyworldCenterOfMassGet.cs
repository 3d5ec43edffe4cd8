/*
 * Reads worldCenterOfMass, a Vector3, from a Rigidbody into worldcenterofmassOut when In fires; a
 * null or non-Rigidbody input sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlock("worldCenterOfMass", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return worldCenterOfMass (Vector3) property of Rigidbody")]
	public class RigidbodyworldCenterOfMassGet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable worldcenterofmassOut;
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
				// The value is read at the moment In fires, so the output does not follow the body
				// as it moves afterwards.
				worldcenterofmassOut.Value = asRigidbody.worldCenterOfMass;
				ActivateTrigger();
				
			}		
	}
	}
}
