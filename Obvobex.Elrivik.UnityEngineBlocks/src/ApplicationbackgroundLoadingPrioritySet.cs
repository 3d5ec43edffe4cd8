/*
 * Sets Unity's Application.backgroundLoadingPriority from its input, then continues through the
 * parameterless and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("backgroundLoadingPriority", "UnityEngine/Application", ParentName = "Application Set")]
	[VisualLogicBlockDescription("Sets backgroundLoadingPriority (ThreadPriority) property of Application")]
	public class ApplicationbackgroundLoadingPrioritySet : LogicBlock
	{
		public Variable backgroundLoadingPriority;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// ThreadPriority here is UnityEngine's enum, as System.Threading is not imported; the
			// input's value must cast to it or the assignment throws.
			Application.backgroundLoadingPriority = (ThreadPriority)backgroundLoadingPriority.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
