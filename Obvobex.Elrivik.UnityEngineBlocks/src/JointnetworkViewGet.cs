/*
 * When In fires, reads the networkView reference of the Joint in JointIn into networkviewOut and
 * calls ActivateTrigger without a name; a null or non-Joint input instead writes errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Joint")]
	[VisualLogicBlock("networkView", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointnetworkViewGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		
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

			// A destroyed Joint also compares equal to null through Unity's overloaded ==, so it
			// is reported the same way.
			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}

			// Code
			networkviewOut.Value = joint.networkView; 

			ActivateTrigger();
		}
	}
}
