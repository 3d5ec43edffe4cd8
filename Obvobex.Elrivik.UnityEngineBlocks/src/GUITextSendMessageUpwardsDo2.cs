/*
 * Wraps the single-argument GUIText.SendMessageUpwards as a logic block. It calls the named
 * method, with no argument, on the GameObject and its ancestors. In sends a missing instance to
 * Error along with a message. Otherwise it sends the message, echoes methodName, stores the
 * GUIText in result and calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUIText.SendMessageUpwards()

Input parameters:
 - GUIText Instance (GUIText)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[ObsoleteAttribute]
	public class GUITextSendMessageUpwardsDo2 : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(UnityEngine.GUIText), Name = "GUIText Instance")]
		public Variable GUITextIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = new Variable();

		[ParameterAttribute(VariableType.In, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.GUIText), Name = "GUIText")]
		public Variable result = new Variable();

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");

			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// An empty input, a non-GUIText value or a destroyed component all test as null and go
			// to Error.
			UnityEngine.GUIText GUITextInValue = GUITextIn.Value as UnityEngine.GUIText;

			if (GUITextInValue == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// No argument and no options are given, so Unity's default of requiring a receiver
			// applies.
			GUITextInValue.SendMessageUpwards((System.String)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value;

			// Hands the instance on so later blocks can keep working with the same GUIText.
			result.Value = GUITextInValue;

			ActivateTrigger();
		}
	}


}
