/*
 * Exposes Unity's Component.BroadcastMessage as a logic block that takes a method name, one
 * argument and SendMessageOptions. In resolves the Joint input and broadcasts to the joint's
 * GameObject and all its children. It then echoes each input to its output, stores the joint in
 * result and fires the block's trigger. When no joint is present, it sets errorMessage and fires
 * Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class JointBroadcastMessageDo : LogicBlock
	{		
	public Variable JointIn;

	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
	public Variable methodNameOut;

	[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
	public Variable parameterIn;

	[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
	public Variable parameterOut;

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
		// The as-cast gives null for a null or non-Joint input, and Unity's equality also treats a
		// destroyed joint as null. On this path no other output is written, so they keep their
		// earlier values.
		if (component == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// The receivers run before this call returns, so the outputs below are set afterwards.
		// optionsIn must hold a boxed SendMessageOptions, because the unboxing cast accepts no
		// other type.
		component.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);

		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = component;

		ActivateTrigger();
	}
}}
