/*
 * Reads particleSystem from the Rigidbody held in RigidbodyIn and writes it to particlesystemOut.
 * When In runs, a missing Rigidbody leads to errorMessage and the Error trigger. A present one
 * leads to the output write and the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleSystem", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Rigidbody")]
	public class RigidbodyparticleSystemGet:LogicBlock
	{
		public Variable RigidbodyIn;
		
		[Parameter(VariableType.Output, typeof(ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;

		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// The "Error" name registered here is the one In fires on failure.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Rigidbody obj = RigidbodyIn.Value as Rigidbody;
			// The as cast returns null instead of throwing when the value is another type.
			if(obj == null)
			{
				errorMessage.Value = "Rigidbody is NULL";
        			// particlesystemOut is not cleared on failure and keeps its earlier value.
        			ActivateTrigger("Error");
        			return;	
			}
			else if(obj != null)
			{
        			particlesystemOut.Value = obj.particleSystem;

				ActivateTrigger();
			}
		}
	}
}
