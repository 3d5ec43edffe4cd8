/*
 * Wraps the two-argument GUIText.SendMessageUpwards as a logic block. In sends the named message
 * with one argument to the GUIText's GameObject and its ancestors. A missing instance instead sets
 * errorMessage and fires Error. After sending, it echoes methodName and value and puts the GUIText
 * in result. It then calls ActivateTrigger with no name.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[ObsoleteAttribute]
	public class GUITextSendMessageUpwardsDo1 : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(UnityEngine.GUIText), Name = "GUIText Instance")]
		public Variable GUITextIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = new Variable();

		[ParameterAttribute(VariableType.In, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut = new Variable();

		[ParameterAttribute(VariableType.In, typeof(System.Object), Name = "value")]
		public Variable valueIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.Object), Name = "value")]
		public Variable valueOut = new Variable();

		/// <summary>
		/// Echoes the instance the message was sent from.
		/// </summary>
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
			// Null, mistyped and destroyed inputs all end up in the Error branch.
			UnityEngine.GUIText GUITextInValue = GUITextIn.Value as UnityEngine.GUIText;

			if (GUITextInValue == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// With no options argument, Unity requires a receiver, so a method name that no script
			// along the chain defines makes Unity report an error.
			GUITextInValue.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value);

			methodNameOut.Value = methodNameIn.Value;

			// Forwards the same object reference that the receivers were given.
			valueOut.Value = valueIn.Value;

			result.Value = GUITextInValue;

			ActivateTrigger();
		}
	}


}
