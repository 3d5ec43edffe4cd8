/*
 * When In fires, reads the constantForce reference of the Joint in JointIn into constantforceOut
 * and calls ActivateTrigger without a name; otherwise writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Joint")]
	[VisualLogicBlock("constantForce", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointconstantForceGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		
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

			// UnityEngine.Object overloads ==, so a Joint whose component was destroyed also fails
			// this test, not just a null reference.
			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}

			// Code
			constantforceOut.Value = joint.constantForce; 

			ActivateTrigger();
		}
	}
}
