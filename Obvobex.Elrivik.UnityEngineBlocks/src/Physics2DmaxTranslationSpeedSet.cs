using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes the global Physics2D.maxTranslationSpeed, which applies to all 2D bodies
	/// process-wide.
	/// </summary>
	[VisualLogicBlock("maxTranslationSpeed", "UnityEngine/Physics2D", ParentName="Physics2D Set")]
	[VisualLogicBlockDescription("Sets maxTranslationSpeed (Single) property of Physics2D")]
	public class Physics2DmaxTranslationSpeedSet : LogicBlock
	{
		/// <summary>
		/// Must hold a boxed float. A boxed double or int makes the unboxing cast throw.
		/// </summary>
		public Variable maxTranslationSpeed;
		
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
		/// A null or wrongly typed input throws before the write. The setting is then untouched and
		/// no trigger fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			Physics2D.maxTranslationSpeed = (float)maxTranslationSpeed.Value;

			// Fires after the write so that downstream blocks read the updated speed limit.
			ActivateTrigger();
			// PROTECTED REGION ID(beforeCustomTrigger) ENABLED START
			// PROTECTED REGION END
			ActivateCustomTriggers();
			// PROTECTED REGION ID(inMethodEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// True, so custom triggers fire following Exit.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
