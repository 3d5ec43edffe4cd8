/*
 * Asks Unity to quit the application, then fires the parameterless trigger and any custom triggers
 * in the same call.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Quit", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.Quit()

")]
	public class ApplicationQuitDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Application.Quit();

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts this block into custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
