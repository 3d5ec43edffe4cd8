/*
 * Wraps Unity's two-argument Component.SendMessageUpwards as a logic block. It calls the method on
 * the joint's GameObject and each of its ancestors. In checks the joint, sends the name and value,
 * echoes them to the outputs and sets result to the joint before firing the trigger. A missing
 * joint goes to Error with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[System.Obsolete]
	public class JointSendMessageUpwardsDo1 : LogicBlock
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
		// Unity's equality also counts a destroyed joint as null, and the later outputs are
		// skipped.
		if (component == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Without options, Unity uses RequireReceiver, which logs an error if no object up the
		// chain has the method.
		component.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);

		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		// result is the joint itself, not a call result.
		result.Value = component;

		ActivateTrigger();
	}
}}
