/*
 * Sets isKinematic on a Rigidbody from isKinematicIn when In fires and forwards the Rigidbody
 * through RigidbodyOut. With no usable Rigidbody it sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlockDescription("Sets isKinematic (Boolean) property of Rigidbody")]
	[VisualLogicBlock("isKinematic", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodyisKinematicSet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable isKinematicIn;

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
				// The Boolean cast throws on a null or non-bool input; since that happens after
				// the null check, neither trigger fires in that case.
				asRigidbody.isKinematic = (Boolean) isKinematicIn.Value;
				RigidbodyOut.Value = asRigidbody;
				ActivateTrigger();
				
			}		
	}
	}
}
