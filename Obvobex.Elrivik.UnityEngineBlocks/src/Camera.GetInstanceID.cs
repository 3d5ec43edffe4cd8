/*
 * Returns the Unity instance ID of a Camera as an int output. In sends a missing or destroyed
 * camera to the Error trigger with a message. Otherwise it writes the ID and then fires the
 * success trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [VisualLogicBlockDescription(@"Camera.GetInstanceID()

Input parameters:
 - Camera Instance (Camera)

Output parameters:
 - result (Int32)
")]
[Obsolete]
	public class CameraGetInstanceIDDo : LogicBlock
	{
		public Variable CameraIn = new Variable(VariableType.Input, typeof(Camera), "Camera Instance");
		
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result = new Variable(VariableType.Output, typeof(int), "result");
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Output, typeof(string), "Error Message");

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = CameraIn.Value as Camera;
			if (instance == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The ID tells this object apart from others loaded in the current session, but it is
			// not kept across runs, so it should not be stored as a lasting key.
			result.Value = instance.GetInstanceID();
			ActivateTrigger();
		}
	}
}
