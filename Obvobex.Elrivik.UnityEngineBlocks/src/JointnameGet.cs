/*
 * Reads the name of the Joint in JointIn, which for a Unity component is its GameObject's name,
 * into nameOut when In fires, then calls ActivateTrigger without a name; without a Joint it fires
 * Error with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) property of Joint")]
	[VisualLogicBlock("name", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointnameGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(string), Name = "name")]
		public Variable nameOut;
		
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

			// Any non-Joint value fails the as cast and lands here too.
			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}

			// Code
			nameOut.Value = joint.name; 

			ActivateTrigger();
		}
	}
}
