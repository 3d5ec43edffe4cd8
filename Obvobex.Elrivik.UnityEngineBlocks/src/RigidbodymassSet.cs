/*
 * Writes mass from massIn onto a Rigidbody when In fires, then outputs that Rigidbody through
 * RigidbodyOut. Without a usable Rigidbody it sets errorMessage, fires Error and writes nothing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlockDescription("Sets mass (Single) property of Rigidbody")]
	[VisualLogicBlock("mass", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	public class RigidbodymassSet : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter(VariableType.Input, typeof(Single), Name = "mass")]
		public Variable massIn;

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
				// The cast to Single expects a float in massIn; a value that cannot convert throws
				// here, after the null check, and no trigger fires.
				asRigidbody.mass = (Single) massIn.Value;
				RigidbodyOut.Value = asRigidbody;
				ActivateTrigger();
				
			}		
	}
	}
}
