using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block for the global Physics2D.maxAngularCorrection. It has no entry trigger or
	/// output trigger.
	/// </summary>
	[VisualLogicBlock("maxAngularCorrection", "UnityEngine/Physics2D", ParentName="Physics2D Get")]
	[VisualLogicBlockDescription("Return maxAngularCorrection (Single) property of Physics2D")]
	public class Physics2DmaxAngularCorrectionGet : LogicBlock
	{
		/// <summary>
		/// Fetched on each read through the delegate named here. Nothing is stored in the block.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="maxAngularCorrectionOut_onGetValue")]
		public Variable maxAngularCorrection;
		
		/// <summary>
		/// Renaming this method requires the same change in the OnGetValueDelegate string.
		/// </summary>
		public void maxAngularCorrectionOut_onGetValue(VariableEventArgs args)
		{
			// PROTECTED REGION ID(maxAngularCorrectionOutOnGetValue_pre) ENABLED START
			// PROTECTED REGION END
			args.variableValue = Physics2D.maxAngularCorrection;
			// PROTECTED REGION ID(maxAngularCorrectionOutOnGetValue_post) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
