/*
 * Wraps Unity's two-argument Component.BroadcastMessage as a logic block. In checks the Joint
 * input and calls the method name with one argument on the joint's GameObject and its children. It
 * then copies the name and argument to the outputs and puts the joint in result before firing the
 * trigger. When the joint is missing, it reports through errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Joint", ParentName = "[Inherited] Joint Do")]
	[VisualLogicBlockDescription("Joint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Joint Instance (Joint)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[System.Obsolete]
	public class JointBroadcastMessageDo1 : LogicBlock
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
		// This also catches a destroyed joint through Unity's overloaded equality. The later
		// outputs are skipped on this path.
		if (component == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Without an options argument, Unity uses SendMessageOptions.RequireReceiver, so a name
		// that no receiver implements logs an error.
		component.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);

		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		// The Unity call returns void, so result carries the joint itself for chaining.
		result.Value = component;

		ActivateTrigger();
	}
}}
