using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block for the global Physics2D.timeToSleep. It has no entry trigger.
	/// </summary>
	[VisualLogicBlock("timeToSleep", "UnityEngine/Physics2D", ParentName="Physics2D Get")]
	[VisualLogicBlockDescription("Return timeToSleep (Single) property of Physics2D")]
	public class Physics2DtimeToSleepGet : LogicBlock
	{
		/// <summary>
		/// Read fresh through the named delegate on every access.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="timeToSleepOut_onGetValue")]
		public Variable timeToSleep;
		
		/// <summary>
		/// Bound by name from the attribute above, so keep the two in step.
		/// </summary>
		public void timeToSleepOut_onGetValue(VariableEventArgs args)
		{
			// PROTECTED REGION ID(timeToSleepOutOnGetValue_pre) ENABLED START
			// PROTECTED REGION END
			args.variableValue = Physics2D.timeToSleep;
			// PROTECTED REGION ID(timeToSleepOutOnGetValue_post) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
