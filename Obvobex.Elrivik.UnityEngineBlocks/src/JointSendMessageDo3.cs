/*
 * Wraps the Component.SendMessage overload that takes a method name and SendMessageOptions but no
 * value. The call targets the joint's own GameObject. In validates the joint, sends the message,
 * then mirrors the name and options to their outputs and stores the joint in result before firing
 * the trigger. A null joint sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.SendMessage()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class JointSendMessageDo3 : LogicBlock
	{		
	public Variable JointIn;

	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
	public Variable methodNameOut;

	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;

	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		Joint component = JointIn.Value as Joint;
		// On this path, methodNameOut, optionsOut and result are left untouched.
		if (component == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// This overload passes no value to the receivers. DontRequireReceiver suppresses the
		// missing-receiver error that RequireReceiver logs.
		component.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		// result is the joint, because the call returns void.
		result.Value = component;

		ActivateTrigger();
	}
}}
