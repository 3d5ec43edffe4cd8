/*
 * Reads useGravity from a Rigidbody into usegravityOut when In fires; otherwise sets errorMessage
 * to "Rigidbody is NULL" and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlock("useGravity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	[VisualLogicBlockDescription("Return useGravity (Boolean) property of Rigidbody")]
	public class RigidbodyuseGravityGet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable usegravityOut;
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
			// The as cast turns both null and any non-Rigidbody value into null, so both reach the
			// same Error branch.
			Rigidbody asRigidbody = RigidbodyIn.Value as Rigidbody;
			bool isNotNull = asRigidbody != null;
			if(!isNotNull) {
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull) {
				usegravityOut.Value = asRigidbody.useGravity;
				ActivateTrigger();
				
			}		
	}
	}
}
