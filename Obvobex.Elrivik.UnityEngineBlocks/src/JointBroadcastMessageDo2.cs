/*
 * Wraps the argument-less Component.BroadcastMessage as a logic block. In validates the Joint
 * input and broadcasts the method name to the joint's GameObject and its children. It then echoes
 * the name and the joint to the outputs and fires the trigger. A missing joint routes to Error
 * with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[System.Obsolete]
	public class JointBroadcastMessageDo2 : LogicBlock
	{		
	public Variable JointIn;

	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
	public Variable methodNameOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		// This name must match the string that In passes to ActivateTrigger on its null path.
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		Joint component = JointIn.Value as Joint;
		if (component == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// No argument is sent, and the default RequireReceiver option applies.
		component.BroadcastMessage((string)methodNameIn.Value);

		// This runs only after every receiver has returned.
		methodNameOut.Value = methodNameIn.Value;
		result.Value = component;

		ActivateTrigger();
	}
}}
