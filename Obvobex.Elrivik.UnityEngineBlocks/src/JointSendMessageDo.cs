/*
 * Exposes Unity's Component.SendMessage with a value and SendMessageOptions as a logic block.
 * Unlike BroadcastMessage, the call reaches only the MonoBehaviours on the joint's own GameObject
 * and skips its children. In validates the joint and sends the message, then mirrors the three
 * inputs to their outputs and sets result to the joint before firing the trigger. When the joint
 * is null, only errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.SendMessage()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class JointSendMessageDo : LogicBlock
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
		// A null input, a value of another type, or a destroyed joint all land here.
		if (component == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// The cast from methodNameIn passes null through but fails for a non-string value. The
		// options input must be a boxed SendMessageOptions.
		component.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);

		methodNameOut.Value = methodNameIn.Value;
		valueOut.Value = valueIn.Value;
		optionsOut.Value = optionsIn.Value;
		// The joint itself is returned, because SendMessage yields no value.
		result.Value = component;

		ActivateTrigger();
	}
}}
