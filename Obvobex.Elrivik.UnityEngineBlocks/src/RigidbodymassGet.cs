/*
 * Reads a Rigidbody's mass into massOut when In fires; a null or non-Rigidbody input sets
 * errorMessage and fires Error, leaving massOut unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	[VisualLogicBlockDescription("Return mass (Single) property of Rigidbody")]
	[VisualLogicBlock("mass", "UnityEngine/Rigidbody", ParentName = "Rigidbody Get")]
	public class RigidbodymassGet : LogicBlock
	{
		public Variable RigidbodyIn;
		
		/// <summary>
		/// The Parameter attribute declares this output as Single and labels it mass, matching the
		/// float read from the Rigidbody.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Single), Name = "mass")]
		public Variable massOut;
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
				massOut.Value = asRigidbody.mass;
				ActivateTrigger();
				
			}		
	}
	}
}
