/*
 * Sets freezeRotation on a Rigidbody from freezeRotationIn when In fires and outputs the same
 * Rigidbody on RigidbodyOut. Without a usable Rigidbody it sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlock("freezeRotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets freezeRotation (Boolean) property of Rigidbody")]
	public class RigidbodyfreezeRotationSet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable freezeRotationIn;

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
				// The cast expects a Boolean in freezeRotationIn; a null or other value throws
				// here, after the null check, and no trigger fires.
				asRigidbody.freezeRotation = (Boolean) freezeRotationIn.Value;
				RigidbodyOut.Value = asRigidbody;
				ActivateTrigger();
				
			}		
	}
	}
}
