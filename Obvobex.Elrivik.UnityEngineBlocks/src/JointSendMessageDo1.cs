/*
 * Wraps Unity's Component.SendMessage with one value argument as a logic block. It calls the
 * method on the joint's own GameObject only. In checks the joint, sends the message, then echoes
 * the name and value to the outputs and sets result before firing the trigger. A missing joint
 * fires Error with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.SendMessage()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[System.Obsolete]
	public class JointSendMessageDo1 : LogicBlock
	{		
	public Variable JointIn;

	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
	public Variable methodNameOut;

	[Parameter(VariableType.Input, typeof(object), Name = "value")]
	public Variable valueIn;

	[Parameter(VariableType.Output, typeof(object), Name = "value")]
	public Variable valueOut;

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
		// Unity's overloaded equality also treats a destroyed joint as null here.
		if (component == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Without options, Unity uses RequireReceiver, which logs an error when no component on
		// the GameObject has the method.
		component.SendMessage((string)methodNameIn.Value, valueIn.Value);

		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		// result holds the joint, not a return value.
		result.Value = component;

		ActivateTrigger();
	}
}}
