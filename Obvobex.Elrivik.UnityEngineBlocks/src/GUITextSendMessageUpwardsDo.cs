/*
 * Wraps the three-argument GUIText.SendMessageUpwards as a logic block. It calls the named method
 * on the scripts of the GUIText's GameObject and each of its ancestors, passing one value. In
 * checks the instance and fires Error with a message if it is missing. Otherwise it sends the
 * message, echoes methodName, value and options to their outputs, and puts the GUIText itself in
 * result. It then calls ActivateTrigger with no name. Do1 drops options and Do2 also drops value.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[ObsoleteAttribute]
	public class GUITextSendMessageUpwardsDo : LogicBlock
	{
		[ParameterAttribute(VariableType.In, typeof(UnityEngine.GUIText), Name = "GUIText Instance")]
		public Variable GUITextIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = new Variable();

		[ParameterAttribute(VariableType.In, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut = new Variable();

		/// <summary>
		/// Passed as is, with no cast, so any object or null can be sent as the message argument.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(System.Object), Name = "value")]
		public Variable valueIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(System.Object), Name = "value")]
		public Variable valueOut = new Variable();

		/// <summary>
		/// Decides how Unity reacts when no receiver has the method.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn = new Variable();

		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut = new Variable();

		/// <summary>
		/// Carries the GUIText instance onward, because SendMessageUpwards returns nothing.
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
			UnityEngine.GUIText GUITextInValue = GUITextIn.Value as UnityEngine.GUIText;

			if (GUITextInValue == null)
			{
				errorMessage.Value = "GUIText Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// optionsIn is unboxed to the enum, so a null there throws NullReferenceException
			// before any message is sent. The receiving methods run during this call, before any
			// output below is written.
			GUITextInValue.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;

			// The value is forwarded by reference, so it is the same object the receivers got.
			valueOut.Value = valueIn.Value;

			optionsOut.Value = optionsIn.Value;

			result.Value = GUITextInValue;

			ActivateTrigger();
		}
	}


}
