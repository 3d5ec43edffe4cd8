/*
 * Sets angularDrag on a Rigidbody when In fires and passes the same Rigidbody on through
 * RigidbodyOut for chaining. Without a usable Rigidbody it sets errorMessage and fires Error,
 * changing nothing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	[VisualLogicBlock("angularDrag", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets angularDrag (Single) property of Rigidbody")]
	public class RigidbodyangularDragSet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable angularDragIn;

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
				// The cast to Single throws if the value cannot be converted, leaving RigidbodyOut
				// unset and no trigger fired.
				asRigidbody.angularDrag = (Single) angularDragIn.Value;
				RigidbodyOut.Value = asRigidbody;
				ActivateTrigger();
				
			}		
	}
	}
}
