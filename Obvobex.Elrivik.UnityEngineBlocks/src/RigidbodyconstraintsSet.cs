/*
 * Writes RigidbodyConstraints from constraintsIn onto a Rigidbody when In fires, then outputs that
 * Rigidbody through RigidbodyOut. The null branch sets errorMessage, fires Error and returns
 * early.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlockDescription("Sets constraints (RigidbodyConstraints) property of Rigidbody")]
	[VisualLogicBlock("constraints", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodyconstraintsSet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable constraintsIn;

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
				// Assigning constraints replaces the whole flag set rather than adding to it, so
				// the input must carry every freeze flag wanted.
				asRigidbody.constraints = (RigidbodyConstraints) constraintsIn.Value;
				RigidbodyOut.Value = asRigidbody;
				ActivateTrigger();
				
			}		
	}
	}
}
