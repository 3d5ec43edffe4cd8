using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes the global Physics2D.velocityThreshold, which is shared by all 2D physics in the
	/// process.
	/// </summary>
	[VisualLogicBlock("velocityThreshold", "UnityEngine/Physics2D", ParentName="Physics2D Set")]
	[VisualLogicBlockDescription("Sets velocityThreshold (Single) property of Physics2D")]
	public class Physics2DvelocityThresholdSet : LogicBlock
	{
		/// <summary>
		/// Must hold a boxed float. A boxed double or int makes the unboxing cast throw, even
		/// though its number would convert.
		/// </summary>
		public Variable velocityThreshold;
		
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
		/// If the cast throws, the setting is unchanged and no trigger fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			Physics2D.velocityThreshold = (float)velocityThreshold.Value;

			// Fires after the write so that following blocks observe the new threshold.
			ActivateTrigger();
			// PROTECTED REGION ID(beforeCustomTrigger) ENABLED START
			// PROTECTED REGION END
			ActivateCustomTriggers();
			// PROTECTED REGION ID(inMethodEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// True, so In() also fires custom triggers after Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
