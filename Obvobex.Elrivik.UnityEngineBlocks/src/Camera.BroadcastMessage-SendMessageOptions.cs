/*
 * Calls BroadcastMessage on a Camera's GameObject with a method name and explicit
 * SendMessageOptions but no argument. It then echoes both inputs and hands the camera on as
 * result. In checks the camera first and reports a missing or destroyed one through the error text
 * and the Error trigger. Outputs are written after the broadcast returns and before the success
 * trigger, so downstream blocks see exactly what was sent.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[Obsolete]
	public class CameraBroadcastMessageDo3 : LogicBlock
	{
		public Variable CameraIn = new Variable(VariableType.Input, typeof(Camera), "Camera Instance");
		
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn = new Variable(VariableType.Input, typeof(string), "methodName");
		
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut = new Variable(VariableType.Output, typeof(string), "methodNameout");
		
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn = new Variable(VariableType.Input, typeof(SendMessageOptions), "options");
		
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut = new Variable(VariableType.Output, typeof(SendMessageOptions), "optionsout");
		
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

			// The options decide what happens when no component on the GameObject or its children
			// has the named method: RequireReceiver logs an error, and DontRequireReceiver ignores
			// it.
			instance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Passing the options on lets a following broadcast keep the same receiver rule.
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
