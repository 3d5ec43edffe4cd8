using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes the global Physics2D.baumgarteTOIScale, which is shared by every 2D scene in the
	/// process.
	/// </summary>
	[VisualLogicBlock("baumgarteTOIScale", "UnityEngine/Physics2D", ParentName="Physics2D Set")]
	[VisualLogicBlockDescription("Sets baumgarteTOIScale (Single) property of Physics2D")]
	public class Physics2DbaumgarteTOIScaleSet : LogicBlock
	{
		/// <summary>
		/// Must hold a boxed float. A boxed double or int makes the unboxing cast throw.
		/// </summary>
		public Variable baumgarteTOIScale;
		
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
		/// If the cast throws, the write is skipped and no trigger fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			Physics2D.baumgarteTOIScale = (float)baumgarteTOIScale.Value;

			// Fires after the assignment so that later blocks read the new scale.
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
