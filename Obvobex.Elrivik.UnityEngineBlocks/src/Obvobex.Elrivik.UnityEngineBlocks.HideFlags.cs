/*
 * Provides two blocks for HideFlags masks. The first tests whether every bit of one mask is
 * present in another and branches on the answer. The second ORs together the flags whose boolean
 * inputs are true and outputs the combined mask.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region HideFlags Do
	[VisualLogicBlock("Contains Flags", "UnityEngine/[Enumerations]/HideFlags", ParentName = "HideFlags Do")]
	[VisualLogicBlockDescription(@"Checks the ""source"" for the presence of the flag ""dest""")]
	public class HideFlagsContainsDo : LogicBlock
	{
		public Variable source;
		public Variable dest;
		[Parameter(VariableType.OutputPort, typeof(bool), Name = "result")] public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The result is true only when all bits of dest are set in source. For example, source
			// HideInHierarchy|DontSave with dest DontSave gives true, and dest None gives true for
			// any source, since x & 0 equals 0.
			result.Value = ((HideFlags) source.Value & (HideFlags) dest.Value) == (HideFlags) dest.Value;
			
			if ((bool)result.Value)
				ActivateTrigger ();
			else
				ActivateTrigger ("FALSE");
		}
	}
	
	[VisualLogicBlock("Build Flags", "UnityEngine/[Enumerations]/HideFlags", ParentName = "HideFlags Do")]
	[VisualLogicBlockDescription(@"Builds value from selected flags")]
	public class HideFlagsContainsDo1 : LogicBlock
	{
		public Variable NoneIn;
		public Variable HideInHierarchyIn;
		public Variable HideInInspectorIn;
		public Variable DontSaveIn;
		public Variable NotEditableIn;
		public Variable HideAndDontSaveIn;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The mask starts empty, so with every input false the result is None.
			var mask = HideFlags.None;
			
			if ((bool)NoneIn.Value)
				mask = HideFlags.None;
			
			if ((bool)HideInHierarchyIn.Value)
				mask |= HideFlags.HideInHierarchy;
			
			if ((bool)HideInInspectorIn.Value)
				mask |= HideFlags.HideInInspector;
			
			if ((bool)DontSaveIn.Value)
				mask |= HideFlags.DontSave;
			
			if ((bool)NotEditableIn.Value)
				mask |= HideFlags.NotEditable;
			
			if ((bool)HideAndDontSaveIn.Value)
				mask |= HideFlags.HideAndDontSave;
			
			result.Value = mask;
			
			ActivateTrigger ();
			// Fires both the regular trigger and the custom triggers, which GetUseCustomTriggers
			// enables by returning true.
			ActivateCustomTriggers ();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	
	#endregion
}
