/*
 * Wraps the argument-less Component.SendMessage as a logic block, targeting only the joint's own
 * GameObject. In validates the joint and sends the method name, then echoes the name and the joint
 * to the outputs before firing the trigger. A missing joint fires Error with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.SendMessage()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[System.Obsolete]
	public class JointSendMessageDo2 : LogicBlock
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
		// Exit and Error are registered here so that In can fire them later.
		this.RegisterOutputTrigger("Exit");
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

		// This sends no value and uses the default RequireReceiver option.
		component.SendMessage((string)methodNameIn.Value);

		// The echo happens after the receivers have run, because SendMessage is synchronous.
		methodNameOut.Value = methodNameIn.Value;
		result.Value = component;

		ActivateTrigger();
	}
}}
