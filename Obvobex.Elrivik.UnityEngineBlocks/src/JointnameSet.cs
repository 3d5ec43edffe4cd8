/*
 * Renames the Joint in JointIn to the string in nameIn when In fires, passes the same Joint on
 * through JointOut and calls ActivateTrigger without a name; nameIn must hold a string or null, as
 * the cast throws on any other type.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of Joint")]
	[VisualLogicBlock("name", "UnityEngine/Joint", ParentName="[Inherited] Joint Set")]
	[Obsolete]
	public  class JointnameSet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
		
		public Variable JointOut;
		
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
			joint.name = (string)nameIn.Value; 
			// On the Error path JointOut is never written.
			JointOut.Value = joint; 

			ActivateTrigger();
		}
	}
}
