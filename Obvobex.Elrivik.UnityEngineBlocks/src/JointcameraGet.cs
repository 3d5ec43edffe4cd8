/*
 * When In fires, looks up the camera reference of the Joint in JointIn, stores it in cameraOut and
 * calls ActivateTrigger without a name; a missing Joint sends the block through Error with a
 * message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return camera (Camera) property of Joint")]
	[VisualLogicBlock("camera", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointcameraGet : LogicBlock
	{
		public Variable JointIn;
		public Variable cameraOut;
		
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
			cameraOut.Value = joint.camera; 

			// Reached only on success, after cameraOut has been written.
			ActivateTrigger();
		}
	}
}
