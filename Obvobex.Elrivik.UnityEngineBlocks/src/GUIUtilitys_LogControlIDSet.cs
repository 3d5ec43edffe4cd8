/*
 * Writes a Boolean input into the static GUIUtility.s_LogControlID field when In fires, then
 * continues the flow through the plain and custom output triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("s_LogControlID", "UnityEngine/GUIUtility", ParentName = "GUIUtility Set")]
	[VisualLogicBlockDescription("Sets s_LogControlID (Boolean) field of GUIUtility")]
	public class GUIUtilitys_LogControlIDSet : LogicBlock
	{
		public Variable s_LogControlID;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// The cast throws if the input is null or is not a boxed bool.
			UnityEngine.GUIUtility.s_LogControlID = (bool)s_LogControlID.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
}
