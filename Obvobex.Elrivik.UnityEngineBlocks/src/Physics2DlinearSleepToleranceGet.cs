using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block for the global Physics2D.linearSleepTolerance. It has no entry trigger.
	/// </summary>
	[VisualLogicBlock("linearSleepTolerance", "UnityEngine/Physics2D", ParentName="Physics2D Get")]
	[VisualLogicBlockDescription("Return linearSleepTolerance (Single) property of Physics2D")]
	public class Physics2DlinearSleepToleranceGet : LogicBlock
	{
		/// <summary>
		/// Fetched through the named delegate each time it is read, never cached, so it reflects
		/// later writes.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="linearSleepToleranceOut_onGetValue")]
		public Variable linearSleepTolerance;
		
		/// <summary>
		/// The method name must stay identical to the OnGetValueDelegate string.
		/// </summary>
		public void linearSleepToleranceOut_onGetValue(VariableEventArgs args)
		{
			// PROTECTED REGION ID(linearSleepToleranceOutOnGetValue_pre) ENABLED START
			// PROTECTED REGION END
			args.variableValue = Physics2D.linearSleepTolerance;
			// PROTECTED REGION ID(linearSleepToleranceOutOnGetValue_post) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
