using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes the global Physics2D.deleteStopsCallbacks flag. The setting is
	/// process-wide, so it affects every scene and graph, not just the owner of this block.
	/// </summary>
	[VisualLogicBlock("deleteStopsCallbacks", "UnityEngine/Physics2D", ParentName="Physics2D Set")]
	[VisualLogicBlockDescription("Sets deleteStopsCallbacks (Boolean) property of Physics2D")]
	public class Physics2DdeleteStopsCallbacksSet : LogicBlock
	{
		/// <summary>
		/// Input only. It is read once per entry and is not echoed to any output.
		/// </summary>
		public Variable deleteStopsCallbacks;
		
		/// <summary>
		/// Registers the single "Exit" output fired after the value has been written.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// PROTECTED REGION ID(initDefaultData) ENABLED START
			// PROTECTED REGION END
			RegisterOutputTrigger("Exit");
			// PROTECTED REGION ID(initDefaultDataEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// The unboxing cast throws if the input is null or holds anything other than a boxed bool.
		/// Nothing after it runs then, so no trigger fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			Physics2D.deleteStopsCallbacks = (bool)deleteStopsCallbacks.Value;

			// Fires only after the assignment, so downstream blocks already see the new value.
			ActivateTrigger();
			// PROTECTED REGION ID(beforeCustomTrigger) ENABLED START
			// PROTECTED REGION END
			ActivateCustomTriggers();
			// PROTECTED REGION ID(inMethodEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// Returning true makes In() go on to fire custom triggers after Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
