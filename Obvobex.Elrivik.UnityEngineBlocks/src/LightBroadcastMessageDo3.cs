/*
 * Invokes BroadcastMessage on a Light component from the visual logic graph. A null or non-Light
 * input sets an error message and fires Error. Otherwise the named method is broadcast with the
 * given options, and the method name, the options and the light are echoed to outputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Light.BroadcastMessage()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - Light Instance (Light)\r\n" +
		" - methodName (String)\r\n" +
		" - options (SendMessageOptions)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n" +
		" - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightBroadcastMessageDo3 : LogicBlock 
	{
		public Variable LightIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		// Initialization
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Events
		[EntryTrigger]
		public void In()
		{
			// User code start
            Light lightIn = LightIn.Value as Light; 
			// The as-cast above turns any non-Light value into null, so a wrongly typed input also
			// ends here.
			if (lightIn == null) 
			{
				errorMessage.Value = "Light Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity sends the call to scripts on the light's game object and its children, and
			// SendMessageOptions decides whether a name with no receiver is reported as an error.
			// Both arguments are read before any output is written.
			lightIn.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = lightIn;
			ActivateTrigger();
			// User code end
		}
	}
}
