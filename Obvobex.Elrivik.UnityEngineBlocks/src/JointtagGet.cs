/*
 * Reads the tag of the Joint in JointIn, which in Unity is its GameObject's tag, into tagOut when
 * In fires and calls ActivateTrigger without a name; without a Joint it writes errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return tag (String) property of Joint")]
	[VisualLogicBlock("tag", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointtagGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(string), Name = "tag")]
		public Variable tagOut;
		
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
			tagOut.Value = joint.tag; 

			// Reached only after tagOut is written; the failure path returns earlier.
			ActivateTrigger();
		}
	}
}
