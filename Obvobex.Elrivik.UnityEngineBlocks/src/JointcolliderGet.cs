/*
 * Copies the collider reference of the Joint in JointIn into colliderOut when In fires and moves
 * on through a nameless ActivateTrigger call; an empty or non-Joint input diverts to Error with a
 * message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return collider (Collider) property of Joint")]
	[VisualLogicBlock("collider", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointcolliderGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
		
		[Parameter(VariableType.Registry, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Validate links
			Joint joint = JointIn.Value as Joint;

			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}

			// Code
			colliderOut.Value = joint.collider; 

			// On failure the early return makes Error the only trigger fired, so exactly one
			// output fires per call.
			ActivateTrigger();
		}
	}
}
