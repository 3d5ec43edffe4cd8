/*
 * Wraps four forms of Component.BroadcastMessage for a FixedJoint as separate blocks: with
 * parameter and options, with parameter only, with the method name only, and with options only.
 * Each In reads the joint from FixedJointIn and stops on Error with a message when it is missing.
 * Otherwise it broadcasts, copies the inputs it used to their matching outputs and writes the
 * joint itself to result before firing the unnamed trigger. BroadcastMessage calls the named
 * method on every MonoBehaviour of the joint's GameObject and its children, so the block's effect
 * is whatever those receivers do.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// This is the full form, which forwards methodName, parameter and options. The options value
    /// decides whether Unity reports a broadcast that no component receives.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage","UnityEngine/FixedJoint",ParentName="[Inherited] FixedJoint Do"), VisualLogicBlockDescriptionAttribute("FixedJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")][Obsolete]public class FixedJointBroadcastMessageDo : LogicBlock {
	public Variable FixedJointIn;

	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(string), Name="methodName")]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(string), Name="methodName")]
	public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(object), Name="parameter")]
	public Variable parameterIn;
	[Parameter(VariableType.Output, typeof(object), Name="parameter")]
	public Variable parameterOut;
	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
	public Variable optionsIn;
	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
	public Variable optionsOut;

	/// <summary>
	/// Carries the joint out after the call so later blocks can keep working on the same object.
	/// </summary>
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
		// Unity's == also counts a destroyed joint as null, so it is reported here and never
		// reaches BroadcastMessage.
		if (fixedJoint == null)
		{
			errorMessage.Value = "FixedJoint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// The options input is unboxed, so a null there throws before any message is sent.
		// methodName is a plain reference cast and passes null through to Unity unchanged.
		fixedJoint.BroadcastMessage ((string)methodNameIn.Value,parameterIn.Value,(global::UnityEngine.SendMessageOptions)optionsIn.Value);
		// Echoing the inputs lets downstream blocks read the same name, argument and options
		// without wiring back to their sources.
		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = fixedJoint;
		ActivateTrigger();
	}
}
/// <summary>
/// Parameter form without options, so Unity's default SendMessageOptions.RequireReceiver applies
/// and Unity reports an error when no component handles the broadcast.
/// </summary>
[VisualLogicBlockDescriptionAttribute("FixedJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")][VisualLogicBlock("BroadcastMessage","UnityEngine/FixedJoint",ParentName="[Inherited] FixedJoint Do"), Obsolete]public class FixedJointBroadcastMessageDo1 : LogicBlock {
	public Variable FixedJointIn;

	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(string), Name="methodName")]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(string), Name="methodName")]
	public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(object), Name="parameter")]
	public Variable parameterIn;
	[Parameter(VariableType.Output, typeof(object), Name="parameter")]
	public Variable parameterOut;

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
		// parameterIn is passed as object without a cast, so any value, including null, reaches
		// the receiving methods.
		fixedJoint.BroadcastMessage ((string)methodNameIn.Value,parameterIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		result.Value = fixedJoint;
		ActivateTrigger();
	}
}
/// <summary>
/// Name-only form: no argument is sent and Unity's default options apply.
/// </summary>
[VisualLogicBlockDescriptionAttribute("FixedJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")][VisualLogicBlock("BroadcastMessage","UnityEngine/FixedJoint",ParentName="[Inherited] FixedJoint Do"), Obsolete]public class FixedJointBroadcastMessageDo2 : LogicBlock {
	public Variable FixedJointIn;

	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(string), Name="methodName")]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(string), Name="methodName")]
	public Variable methodNameOut;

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
		fixedJoint.BroadcastMessage ((string)methodNameIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		// result still carries the joint even though this form produces no other value from the
		// call.
		result.Value = fixedJoint;
		ActivateTrigger();
	}
}
/// <summary>
/// Options form without a parameter: the receiver is called with no argument, and options decides
/// whether a missing receiver counts as an error.
/// </summary>
[VisualLogicBlock("BroadcastMessage","UnityEngine/FixedJoint",ParentName="[Inherited] FixedJoint Do"), VisualLogicBlockDescriptionAttribute("FixedJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")][Obsolete]public class FixedJointBroadcastMessageDo3 : LogicBlock {
	public Variable FixedJointIn;

	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(string), Name="methodName")]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(string), Name="methodName")]
	public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
	public Variable optionsIn;
	[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
	public Variable optionsOut;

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
		// For example, options set to DontRequireReceiver lets a name with no receiver pass
		// quietly, and the block still reaches the unnamed trigger.
		fixedJoint.BroadcastMessage ((string)methodNameIn.Value,(global::UnityEngine.SendMessageOptions)optionsIn.Value);
		methodNameOut.Value = methodNameIn.Value;
		optionsOut.Value = optionsIn.Value;
		result.Value = fixedJoint;
		ActivateTrigger();
	}
}
}
