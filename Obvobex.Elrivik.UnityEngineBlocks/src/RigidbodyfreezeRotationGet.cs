/*
 * Reads freezeRotation from a Rigidbody into freezerotationOut when In fires. With a null,
 * destroyed or non-Rigidbody input it writes "Rigidbody is NULL" to errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlock("freezeRotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return freezeRotation (Boolean) property of Rigidbody")]
	public class RigidbodyfreezeRotationGet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable freezerotationOut;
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
			// The early return keeps the Error path from also reaching the output assignment and
			// the trigger below.
			if(!isNotNull) {
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull) {
				freezerotationOut.Value = asRigidbody.freezeRotation;
				ActivateTrigger();
				
			}		
	}
	}
}
