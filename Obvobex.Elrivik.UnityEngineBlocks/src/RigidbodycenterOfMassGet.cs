/*
 * Reads a Rigidbody's centerOfMass into centerofmassOut when In fires. A null or non-Rigidbody
 * input instead sets errorMessage, fires Error and leaves the output as it was.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlock("centerOfMass", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return centerOfMass (Vector3) property of Rigidbody")]
	public class RigidbodycenterOfMassGet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable centerofmassOut;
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
			// Unity overloads != for its objects, so a destroyed Rigidbody also compares equal to
			// null here and takes the Error path.
			Rigidbody asRigidbody = RigidbodyIn.Value as Rigidbody;
			bool isNotNull = asRigidbody != null;
			if(!isNotNull) {
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull) {
				centerofmassOut.Value = asRigidbody.centerOfMass;
				ActivateTrigger();
				
			}		
	}
	}
}
