/*
 * Gives the gameObject of a Rigidbody taken from RigidbodyIn on gameobjectOut. In either reports a
 * missing Rigidbody through errorMessage and Error, or writes the output and fires the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Rigidbody")]
	[VisualLogicBlock("gameObject", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Get")]
	[Obsolete]
	public class RigidbodygameObjectGet:LogicBlock
	{
		public Variable RigidbodyIn;
		
		[Parameter(VariableType.Output, typeof(GameObject), Name="gameObject")]
		public Variable gameobjectOut;

		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both exits are registered here, before any run of In.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Null, non-Rigidbody and destroyed values all make obj compare equal to null here.
			Rigidbody obj = RigidbodyIn.Value as Rigidbody;
			if(obj == null)
			{
				errorMessage.Value = "Rigidbody is NULL";
        			ActivateTrigger("Error");
        			// Returning here stops In from reaching the output write below.
        			return;	
			}
			else if(obj != null)
			{
        			gameobjectOut.Value = obj.gameObject;

				ActivateTrigger();
			}
		}
	}
}
