/*
 * Copies a Rigidbody's constraints flags into constraintsOut when In fires, or sets errorMessage
 * and fires Error when no usable Rigidbody is supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlockDescription("Return constraints (RigidbodyConstraints) property of Rigidbody")]
	[VisualLogicBlock("constraints", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodyconstraintsGet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable constraintsOut;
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
			// Any value that is not a Rigidbody, as well as null, becomes null through the as cast
			// and is reported with the same message.
			Rigidbody asRigidbody = RigidbodyIn.Value as Rigidbody;
			bool isNotNull = asRigidbody != null;
			if(!isNotNull) {
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if(isNotNull) {
				constraintsOut.Value = asRigidbody.constraints;
				ActivateTrigger();
				
			}		
	}
	}
}
