/*
 * Replaces the static GUIContent.none with the value given in none, then fires Exit and any custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("none","UnityEngine/GUIContent", ParentName = "GUIContent Set")]
	[VisualLogicBlockDescription("Sets none (GUIContent) field of GUIContent")]
	public class GUIContentnoneSet : LogicBlock
	{
		public Variable none;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The assignment is static and affects every reader of GUIContent.none. A null value
			// is stored as null, and a non-GUIContent value throws here, with no catch.
			GUIContent.none = (GUIContent)none.Value;
			ActivateTrigger();
			// Runs after the standard exit; GetUseCustomTriggers returning true turns custom
			// triggers on for this block.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
