/*
 * Sets the tag of the Joint in JointIn from tagIn when In fires, passes the same Joint on through
 * JointOut and calls ActivateTrigger without a name; Unity throws if the tag is not defined, and
 * the cast throws on non-string input.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets tag (String) property of Joint")]
	[VisualLogicBlock("tag", "UnityEngine/Joint", ParentName="[Inherited] Joint Set")]
	[Obsolete]
	public  class JointtagSet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		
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
			joint.tag = (string)tagIn.Value; 
			// Handing on the same Joint lets later blocks keep working on it.
			JointOut.Value = joint; 

			ActivateTrigger();
		}
	}
}
