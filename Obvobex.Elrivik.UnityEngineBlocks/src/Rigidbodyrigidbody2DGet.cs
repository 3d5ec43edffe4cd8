/*
 * Reads the rigidbody2D member of the Rigidbody on RigidbodyIn and publishes it on rigidbody2dOut.
 * In writes errorMessage and fires Error when no Rigidbody is supplied; otherwise it stores the
 * value and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Rigidbody")]
	[VisualLogicBlock("rigidbody2D", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Get")]
	public class Rigidbodyrigidbody2DGet:LogicBlock
	{
		public Variable RigidbodyIn;
		
		[Parameter(VariableType.Output, typeof(Rigidbody2D), Name="rigidbody2D")]
		public Variable rigidbody2dOut;

		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Any input that is not a Rigidbody, null included, casts to null here.
			Rigidbody obj = RigidbodyIn.Value as Rigidbody;
			if(obj == null)
			{
				errorMessage.Value = "Rigidbody is NULL";
        			ActivateTrigger("Error");
        			return;	
			}
			else if(obj != null)
			{
        			// The output is already set by the time the success trigger fires.
        			rigidbody2dOut.Value = obj.rigidbody2D;

				ActivateTrigger();
			}
		}
	}
}
