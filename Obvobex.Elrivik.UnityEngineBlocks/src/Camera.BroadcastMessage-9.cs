/*
 * Calls BroadcastMessage on a Camera's GameObject with only a method name, then echoes that name
 * and hands the camera on as result. A missing or destroyed camera stops at the Error trigger with
 * a message. Otherwise the broadcast runs first and the outputs are set before the success trigger
 * fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [VisualLogicBlockDescription(@"Camera.BroadcastMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete]
	public class CameraBroadcastMessageDo2 : LogicBlock
	{
		public Variable CameraIn = new Variable(VariableType.Input, typeof(Camera), "Camera Instance");
		
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn = new Variable(VariableType.Input, typeof(string), "methodName");
		
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut = new Variable(VariableType.Output, typeof(string), "methodNameout");
		
		public Variable result = new Variable(VariableType.Output, typeof(Camera), "result");
		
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

			// Only the name is sent, so the matching methods on the GameObject and its children
			// get no argument, and Unity's default options apply.
			instance.BroadcastMessage((string)methodNameIn.Value);
			// The echoed name lets a later block repeat the same broadcast.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
