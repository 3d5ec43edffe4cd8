/*
 * Replaces the mesh inside a CombineInstance read from one graph variable and writes the changed
 * struct to a separate output variable. It then fires the exit trigger and any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Sets mesh (Mesh) property of CombineInstance")]
	[VisualLogicBlockAttribute("mesh", "UnityEngine/CombineInstance", ParentName = "CombineInstance Set")]
	public class CombineInstancemeshSet : LogicBlock
	{
		public Variable CombineInstanceIn;
		public Variable meshIn;
		public Variable CombineInstanceOut;
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing produces a copy of the struct, so setting mesh below leaves the value in
			// CombineInstanceIn unchanged. Only CombineInstanceOut receives the new mesh.
			var variableValue = (UnityEngine.CombineInstance)CombineInstanceIn.Value;
			// A null meshIn passes through as a null mesh reference, while a value of another type
			// makes the cast throw.
			variableValue.mesh = (UnityEngine.Mesh)meshIn.Value;

			CombineInstanceOut.Value = variableValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
