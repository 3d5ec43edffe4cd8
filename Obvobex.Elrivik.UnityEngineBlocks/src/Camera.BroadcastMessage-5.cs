/*
 * Calls BroadcastMessage on a Camera's GameObject with a method name, one argument and
 * SendMessageOptions. Afterwards it echoes those three inputs to outputs and hands the camera on
 * as result. In fails early to the Error trigger when the camera input is missing or destroyed.
 * All outputs are written only after the broadcast returns, and the success trigger fires last, so
 * downstream blocks never see outputs for a call that did not happen.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
[Obsolete]
	public class CameraBroadcastMessageDo : LogicBlock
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
			// Unity's null comparison also catches a destroyed camera, so it goes to Error as
			// well.
			var instance = CameraIn.Value as Camera;
			if (instance == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Unity calls the named method on each MonoBehaviour on the camera's GameObject and on
			// its children. With RequireReceiver, a name that nobody implements is logged as an
			// error, while DontRequireReceiver stays silent.
			instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			// Echoing the inputs lets downstream blocks reuse the same name, argument and options
			// for a further call.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// result carries the same camera so further camera blocks can be chained.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
