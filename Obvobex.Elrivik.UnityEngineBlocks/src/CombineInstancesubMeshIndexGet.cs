/*
 * Copies the integer subMeshIndex of a CombineInstance from a graph variable into an output
 * variable, then fires the exit trigger and any custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return subMeshIndex (Int32) property of CombineInstance")]
	[VisualLogicBlockAttribute("subMeshIndex", "UnityEngine/CombineInstance", ParentName = "CombineInstance Get")]
	public class CombineInstancesubMeshIndexGet : LogicBlock
	{
		public Variable CombineInstanceIn;
		public Variable submeshindexOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This unboxing cast throws if CombineInstanceIn is null or is not a CombineInstance.
			var variableValue = (UnityEngine.CombineInstance)CombineInstanceIn.Value;

			submeshindexOut.Value = variableValue.subMeshIndex;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
