using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block for the global Physics2D.maxLinearCorrection. It has no entry trigger.
	/// </summary>
	[VisualLogicBlock("maxLinearCorrection", "UnityEngine/Physics2D", ParentName="Physics2D Get")]
	[VisualLogicBlockDescription("Return maxLinearCorrection (Single) property of Physics2D")]
	public class Physics2DmaxLinearCorrectionGet : LogicBlock
	{
		/// <summary>
		/// Read lazily through the named delegate on every access, so the value is always current.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="maxLinearCorrectionOut_onGetValue")]
		public Variable maxLinearCorrection;
		
		/// <summary>
		/// The name must match the OnGetValueDelegate string exactly, or the value is never
		/// supplied.
		/// </summary>
		public void maxLinearCorrectionOut_onGetValue(VariableEventArgs args)
		{
			// PROTECTED REGION ID(maxLinearCorrectionOutOnGetValue_pre) ENABLED START
			// PROTECTED REGION END
			args.variableValue = Physics2D.maxLinearCorrection;
			// PROTECTED REGION ID(maxLinearCorrectionOutOnGetValue_post) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
