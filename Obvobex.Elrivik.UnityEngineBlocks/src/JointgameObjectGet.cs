/*
 * Hands out the GameObject that the incoming Joint is attached to, through gameobjectOut, each
 * time In fires, then calls ActivateTrigger without a name; a missing Joint yields an error
 * message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Joint")]
	[VisualLogicBlock("gameObject", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointgameObjectGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		
		[Parameter(VariableType.Registry, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Declares the Exit and Error outputs; In fires Error by name and the success path through
		/// the parameterless overload.
		/// </summary>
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
			gameobjectOut.Value = joint.gameObject; 

			ActivateTrigger();
		}
	}
}
