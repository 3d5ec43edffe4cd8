/*
 * Same lookup as the Type-based GetComponent block, but the component is named by a string. In
 * checks ConstantForceIn and reports "ConstantForce Instance is NULL" through errorMessage and
 * Error when it is absent. Otherwise it writes the found component to result and the unchanged
 * name to typeOut before calling ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("ConstantForce.GetComponent()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[VisualLogicBlock("GetComponent", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	public class ConstantForceGetComponentDo1 : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(string), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			if ((UnityEngine.Object)constantForce == (UnityEngine.Object)null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The cast only accepts a string or null; any other value in typeIn throws
			// InvalidCastException before any output is written.
			result.Value = constantForce.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
