using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ConfigurableJoint.GetInstanceID()
	///
	/// Input parameters:
	///  - ConfigurableJoint Instance (ConfigurableJoint)
	///
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/ConfigurableJoint",
		ParentName = "[Inherited] ConfigurableJoint Do" )]
	[VisualLogicBlockDescriptionAttribute(@"ConfigurableJoint.GetInstanceID()

Input parameters:
 - ConfigurableJoint Instance (ConfigurableJoint)

Output parameters:
 - result (Int32)
")]
	[System.ObsoleteAttribute]
public class ConfigurableJointGetInstanceIDDo: LogicBlock
{
	/// <summary>
	/// Read with "as", so a wrong-typed input is treated as absent and routed to Error like null.
	/// </summary>
	public Variable ConfigurableJointIn = new Variable(VariableType.In, typeof(ConfigurableJoint), null);
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage = new Variable(VariableType.Out, typeof(string), null);
	[Parameter(VariableType.Out, typeof(int), Name = "result")]
	public Variable result = new Variable(VariableType.Out, typeof(int), null);

	/// <summary>
	/// Exit and Error must both be registered here for In() to fire them by outlet.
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
	/// The GetInstanceID() will be executed when this function is invoked.
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// A destroyed joint also compares equal to null through Unity's overloaded ==, so it gives
		// the error message rather than an ID.
		var configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
		if (configurableJoint == null)
		{
			errorMessage.Value = "ConfigurableJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// The int is set before the success outlet fires, so blocks after Exit read the new ID.
		result.Value = configurableJoint.GetInstanceID();

		ActivateTrigger();
	}
}
}
