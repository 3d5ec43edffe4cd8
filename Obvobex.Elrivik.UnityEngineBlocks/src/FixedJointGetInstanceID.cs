/*
 * Returns the instance ID Unity assigns to a FixedJoint as an int output. A missing or destroyed
 * joint is reported through Error with a message; otherwise the ID is written and the unnamed
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("GetInstanceID","UnityEngine/FixedJoint",ParentName="[Inherited] FixedJoint Do"), VisualLogicBlockDescriptionAttribute("FixedJoint.GetInstanceID()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")][Obsolete]public class FixedJointGetInstanceIDDo : LogicBlock {
	public Variable FixedJointIn;

	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Output, typeof(int), Name="result")]
	public Variable result;
		

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
		
	[EntryTrigger]
	public void In()
	{
		var fixedJoint = FixedJointIn.Value as global::UnityEngine.FixedJoint;
		if (fixedJoint == null)
		{
			errorMessage.Value = "FixedJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The ID belongs to this component object, is distinct from its GameObject's own ID, and
		// stays the same while the object exists.
		result.Value = fixedJoint.GetInstanceID ();
		ActivateTrigger();
	}
}
}
