/*
 * Returns the Unity instance ID of a Light as an Int32 on result and makes the default trigger
 * call. A null or non-Light input sets an error message and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Light.GetInstanceID()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - Light Instance (Light)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
	[Obsolete]
	public class LightGetInstanceIDDo : LogicBlock 
	{
		public Variable LightIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(Int32), Name = "result")]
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
			if (lightIn == null) 
			{
				errorMessage.Value = "Light Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The Error path returns before this line, so result is written only when a Light is
			// present and is left unwritten otherwise.
			result.Value = lightIn.GetInstanceID();
			ActivateTrigger();
			// User code end
		}
	}
}
