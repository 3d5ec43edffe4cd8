using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block for the global Physics2D.maxTranslationSpeed. It has no entry trigger.
	/// </summary>
	[VisualLogicBlock("maxTranslationSpeed", "UnityEngine/Physics2D", ParentName="Physics2D Get")]
	[VisualLogicBlockDescription("Return maxTranslationSpeed (Single) property of Physics2D")]
	public class Physics2DmaxTranslationSpeedGet : LogicBlock
	{
		/// <summary>
		/// Read through the named delegate on every access, never cached, so it reflects any later
		/// writes.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="maxTranslationSpeedOut_onGetValue")]
		public Variable maxTranslationSpeed;
		
		/// <summary>
		/// The method name is bound by the string in the attribute above, so both must change
		/// together.
		/// </summary>
		public void maxTranslationSpeedOut_onGetValue(VariableEventArgs args)
		{
			// PROTECTED REGION ID(maxTranslationSpeedOutOnGetValue_pre) ENABLED START
			// PROTECTED REGION END
			args.variableValue = Physics2D.maxTranslationSpeed;
			// PROTECTED REGION ID(maxTranslationSpeedOutOnGetValue_post) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
