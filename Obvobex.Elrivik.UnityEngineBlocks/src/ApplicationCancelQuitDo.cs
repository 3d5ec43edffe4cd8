/*
 * Calls Unity's Application.CancelQuit when entered, then passes control on through the
 * parameterless trigger and any custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Application.CancelQuit()

")]
	[VisualLogicBlock("CancelQuit", "UnityEngine/Application", ParentName = "Application Do")]
	public class ApplicationCancelQuitDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Application.CancelQuit();

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts this block into custom triggers, which In fires after the
		/// parameterless one.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
