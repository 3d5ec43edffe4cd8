/*
 * Reads the camera reference off a Rigidbody2D supplied on Rigidbody2DIn. Both exits, the error
 * branch and the success branch, return right after firing their trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return camera (Camera) property of Rigidbody2D")]
	[VisualLogicBlock("camera", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[Obsolete]
	public class Rigidbody2DcameraGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable cameraOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			// The message is written before Error fires, so a block connected to Error can read
			// errorMessage at once.
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// The reference is read once per call to In, so a later change on the body is not
				// seen until In runs again.
				cameraOut.Value = temp_rigidbody2d.camera;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
