/*
 * Setter block that assigns nameIn to the name of a ConstantForce and passes the changed instance
 * to ConstantForceOut. ConstantForceOut is written only after the rename.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of ConstantForce")]
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Set")]
	public class ConstantForcenameSet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable ConstantForceOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// The string cast lets a null nameIn through but throws InvalidCastException for
				// any other type, leaving the instance and ConstantForceOut unchanged.
				constantForce.name = (string)nameIn.Value;
				ConstantForceOut.Value = constantForce;
				ActivateTrigger();
			}
		}
	}
}
