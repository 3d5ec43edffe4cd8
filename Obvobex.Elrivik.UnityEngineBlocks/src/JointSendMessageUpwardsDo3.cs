/*
 * Wraps the Component.SendMessageUpwards overload that takes a method name and SendMessageOptions
 * but no value. The call runs on the joint's GameObject and then each of its ancestors. In
 * validates the joint, sends the message, mirrors the name and options to their outputs and sets
 * result to the joint before firing the trigger. A null joint sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class JointSendMessageUpwardsDo3 : LogicBlock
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
		// Neither optionsOut nor result is written on this path, so they keep their prior values.
		if (component == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// No value reaches the receivers. optionsIn must hold a boxed SendMessageOptions, because
		// the unboxing cast accepts no other type.
		component.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		// result carries the joint, because the call returns nothing.
		result.Value = component;

		ActivateTrigger();
	}
}}
