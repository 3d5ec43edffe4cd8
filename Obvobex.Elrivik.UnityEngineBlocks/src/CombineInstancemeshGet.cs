/*
 * Reads the mesh out of a CombineInstance held in a graph variable and writes it to an output
 * variable. It then fires the exit trigger, followed by any custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return mesh (Mesh) property of CombineInstance")]
	[VisualLogicBlockAttribute("mesh", "UnityEngine/CombineInstance", ParentName = "CombineInstance Get")]
	public class CombineInstancemeshGet : LogicBlock
	{
		public Variable CombineInstanceIn;
		public Variable meshOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This is an unboxing cast, so it throws if the input variable is null or holds
			// anything other than a CombineInstance.
			var variableValue = (UnityEngine.CombineInstance)CombineInstanceIn.Value;

			// The output is written before any trigger is activated, so the value is already in
			// place when the triggers fire.
			meshOut.Value = variableValue.mesh;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
