/*
 * Visual logic block that looks up a component by System.Type on the GameObject carrying a
 * ConstantForce. In reads the instance from ConstantForceIn. If it is absent, errorMessage is set
 * and Error fires. Otherwise result receives the GetComponent result, the Type is echoed to
 * typeOut, and ActivateTrigger is called with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("ConstantForce.GetComponent()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	public class ConstantForceGetComponentDo : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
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
			// A value of any other type becomes null through as, so it takes the same Error path
			// as an empty input.
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			if ((UnityEngine.Object)constantForce == (UnityEngine.Object)null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = constantForce.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
