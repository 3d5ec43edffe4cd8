/*
 * Visual logic block that searches the ConstantForce's GameObject and its children for a component
 * of Type tIn. In validates ConstantForceIn first, then stores the GetComponentInChildren result
 * in result and passes tIn through to tOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription("ConstantForce.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - ConstantForce Instance (ConstantForce)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class ConstantForceGetComponentInChildrenDo : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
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
			// Casting to UnityEngine.Object makes == use Unity's overload, which also treats a
			// destroyed ConstantForce as null, so such an instance goes to Error instead of being
			// queried.
			if ((UnityEngine.Object)constantForce == (UnityEngine.Object)null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = constantForce.GetComponentInChildren((Type)tIn.Value);
			// tOut is written only after the search returns, so if the call throws, neither output
			// changes and no trigger fires.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
