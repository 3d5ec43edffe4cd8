using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ConfigurableJoint.BroadcastMessage()
	///
	/// Input parameters:
	///  - ConfigurableJoint Instance (ConfigurableJoint)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	///
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/ConfigurableJoint",
		ParentName = "[Inherited] ConfigurableJoint Do" )]
	[VisualLogicBlockDescriptionAttribute(@"ConfigurableJoint.BroadcastMessage()

Input parameters:
 - ConfigurableJoint Instance (ConfigurableJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.ObsoleteAttribute]
public class ConfigurableJointBroadcastMessageDo3: LogicBlock
{
	/// <summary>
	/// Instance input has no Parameter attribute, unlike the other slots. It is read with "as", so
	/// a value of another type counts as missing, the same as null.
	/// </summary>
	public Variable ConfigurableJointIn = new Variable(VariableType.In, typeof(ConfigurableJoint), null);
	[Parameter(VariableType.In, typeof(string), Name = "methodName")]
	public Variable methodNameIn = new Variable(VariableType.In, typeof(string), null);
	[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn = new Variable(VariableType.In, typeof(SendMessageOptions), null);
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = new Variable(VariableType.Out, typeof(string), null);
	[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut = new Variable(VariableType.Out, typeof(string), null);
	[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut = new Variable(VariableType.Out, typeof(SendMessageOptions), null);
	public Variable result = new Variable(VariableType.Out, null);

	/// <summary>
	/// Registers both outlets before any run. In() either ends on Error after setting errorMessage,
	/// or calls the parameterless ActivateTrigger once the broadcast has returned.
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	/// <summary>
	/// The entry point of this block. This block can be also
	/// known as a constructor in OOP designs. So put your init logic
	/// in this function.
	/// The BroadcastMessage() will be executed when this function is invoked.
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// Because ConfigurableJoint is a UnityEngine.Object, Unity's == overload also treats a
		// destroyed joint as null here. Such a joint takes the Error path rather than the call
		// below.
		var configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
		if (configurableJoint == null)
		{
			errorMessage.Value = "ConfigurableJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Both inputs are cast straight from Variable.Value with no checks of their own. Only the
		// instance is checked before the call.
		configurableJoint.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

		// The inputs are copied to the outputs after the call returns, so later blocks see the
		// same method name and options that were broadcast.
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		// result has no declared type and gets the joint itself, not a return value, because
		// BroadcastMessage returns void.
		result.Value = configurableJoint;

		// Runs only on the success path. The Error path returns early, so exactly one outlet fires
		// per entry.
		ActivateTrigger();
	}
}
}
