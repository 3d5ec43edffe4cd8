/*
 * Calls BroadcastMessage on a Camera's GameObject with a method name and one argument, then echoes
 * both inputs to outputs and hands the camera on as result. A missing or destroyed camera sets the
 * error text and fires Error before any call is made. On success, the outputs are filled after the
 * broadcast and before the success trigger fires.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[Obsolete]
	public class CameraBroadcastMessageDo1 : LogicBlock
	{
		public Variable CameraIn = new Variable(VariableType.Input, typeof(Camera), "Camera Instance");
		
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn = new Variable(VariableType.Input, typeof(string), "methodName");
		
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut = new Variable(VariableType.Output, typeof(string), "methodNameout");
		
		[Parameter(VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn = new Variable(VariableType.Input, typeof(object), "parameter");
		
		[Parameter(VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut = new Variable(VariableType.Output, typeof(object), "parameterout");
		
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

			// Without an options argument, Unity's default requires a receiver, so a method name
			// that no component on the GameObject or its children implements is logged as an
			// error.
			instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The argument object is passed through unchanged, so a block after this one can send
			// the same value again.
			parameterOut.Value = parameterIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
