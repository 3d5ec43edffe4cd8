using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block for the global Physics2D.angularSleepTolerance. It has no entry trigger.
	/// </summary>
	[VisualLogicBlock("angularSleepTolerance", "UnityEngine/Physics2D", ParentName="Physics2D Get")]
	[VisualLogicBlockDescription("Return angularSleepTolerance (Single) property of Physics2D")]
	public class Physics2DangularSleepToleranceGet : LogicBlock
	{
		/// <summary>
		/// Read through the named delegate on every access, so it always reflects the current
		/// setting.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="angularSleepToleranceOut_onGetValue")]
		public Variable angularSleepTolerance;
		
		/// <summary>
		/// Renaming this method breaks the by-name binding in the attribute above.
		/// </summary>
		public void angularSleepToleranceOut_onGetValue(VariableEventArgs args)
		{
			// PROTECTED REGION ID(angularSleepToleranceOutOnGetValue_pre) ENABLED START
			// PROTECTED REGION END
			args.variableValue = Physics2D.angularSleepTolerance;
			// PROTECTED REGION ID(angularSleepToleranceOutOnGetValue_post) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
