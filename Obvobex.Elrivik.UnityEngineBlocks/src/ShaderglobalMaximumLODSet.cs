/*
 * Writes Shader.globalMaximumLOD from an input variable when In fires, then fires the default
 * trigger and the custom triggers. Unlike the maximumLOD setter, it needs no Shader instance
 * because the property is static.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets globalMaximumLOD (Int32) property of Shader")]
	[VisualLogicBlock("globalMaximumLOD", "UnityEngine/Shader", ParentName = "Shader Set")]
	public class ShaderglobalMaximumLODSet : LogicBlock
	{
		public Variable globalMaximumLOD;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value is unboxed straight to int, so a null or non-int input throws before any
			// trigger fires.
			Shader.globalMaximumLOD = (int)globalMaximumLOD.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
