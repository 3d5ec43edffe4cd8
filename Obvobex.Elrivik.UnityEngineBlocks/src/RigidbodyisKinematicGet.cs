/*
 * Reads isKinematic from a Rigidbody into iskinematicOut when In fires, or, for a null or
 * non-Rigidbody input, sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlockDescription("Return isKinematic (Boolean) property of Rigidbody")]
	[VisualLogicBlock("isKinematic", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodyisKinematicGet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable iskinematicOut;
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
			// This comparison uses Unity's overloaded equality, so a Rigidbody whose object was
			// destroyed counts as null.
			bool isNotNull = asRigidbody != null;
			if(!isNotNull) {
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull) {
				iskinematicOut.Value = asRigidbody.isKinematic;
				ActivateTrigger();
				
			}		
	}
	}
}
