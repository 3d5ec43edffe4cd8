using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes the global Physics2D.linearSleepTolerance, which is shared by all 2D physics in the
	/// process.
	/// </summary>
	[VisualLogicBlock("linearSleepTolerance", "UnityEngine/Physics2D", ParentName="Physics2D Set")]
	[VisualLogicBlockDescription("Sets linearSleepTolerance (Single) property of Physics2D")]
	public class Physics2DlinearSleepToleranceSet : LogicBlock
	{
		/// <summary>
		/// Must be a boxed float. A boxed double or int makes the unboxing cast throw.
		/// </summary>
		public Variable linearSleepTolerance;
		
		/// <summary>
		/// The only output is "Exit".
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
		/// If the cast throws, the tolerance is unchanged and neither Exit nor any custom trigger
		/// fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			Physics2D.linearSleepTolerance = (float)linearSleepTolerance.Value;

			// Fires after the write so that later blocks observe the new tolerance.
			ActivateTrigger();
			// PROTECTED REGION ID(beforeCustomTrigger) ENABLED START
			// PROTECTED REGION END
			ActivateCustomTriggers();
			// PROTECTED REGION ID(inMethodEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// True, so In() fires custom triggers after Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
