/*
 * Copies the hingeJoint reference of the Joint in JointIn into hingejointOut whenever In fires,
 * then calls ActivateTrigger without a name; when JointIn holds no Joint it sets errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Joint")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointhingeJointGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		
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

			// Failing here skips the read entirely, so hingejointOut is neither cleared nor
			// updated.
			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}

			// Code
			hingejointOut.Value = joint.hingeJoint; 

			ActivateTrigger();
		}
	}
}
