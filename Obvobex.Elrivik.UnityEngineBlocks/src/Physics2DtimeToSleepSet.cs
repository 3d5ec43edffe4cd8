using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes the global Physics2D.timeToSleep, which applies to every 2D body process-wide.
	/// </summary>
	[VisualLogicBlock("timeToSleep", "UnityEngine/Physics2D", ParentName="Physics2D Set")]
	[VisualLogicBlockDescription("Sets timeToSleep (Single) property of Physics2D")]
	public class Physics2DtimeToSleepSet : LogicBlock
	{
		/// <summary>
		/// Needs a boxed float. A boxed double or int makes the unboxing cast throw.
		/// </summary>
		public Variable timeToSleep;
		
		/// <summary>
		/// Registers the single "Exit" output.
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
		/// A null or mistyped input throws before the write. No trigger fires and the setting is
		/// unchanged.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			Physics2D.timeToSleep = (float)timeToSleep.Value;

			// Fires after the write so that downstream blocks see the new time.
			ActivateTrigger();
			// PROTECTED REGION ID(beforeCustomTrigger) ENABLED START
			// PROTECTED REGION END
			ActivateCustomTriggers();
			// PROTECTED REGION ID(inMethodEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// True, so custom triggers fire after Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
