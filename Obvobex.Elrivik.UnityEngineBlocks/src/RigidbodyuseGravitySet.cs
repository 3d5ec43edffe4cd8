/*
 * Sets useGravity on a Rigidbody from useGravityIn when In fires and republishes the Rigidbody on
 * RigidbodyOut. A null, destroyed or non-Rigidbody input sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlock("useGravity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets useGravity (Boolean) property of Rigidbody")]
	public class RigidbodyuseGravitySet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable useGravityIn;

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
				// useGravityIn must hold a Boolean for this cast; otherwise it throws here and
				// RigidbodyOut keeps its previous value.
				asRigidbody.useGravity = (Boolean) useGravityIn.Value;
				RigidbodyOut.Value = asRigidbody;
				ActivateTrigger();
				
			}		
	}
	}
}
