using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block for the global Physics2D.baumgarteScale. It has no entry trigger.
	/// </summary>
	[VisualLogicBlock("baumgarteScale", "UnityEngine/Physics2D", ParentName="Physics2D Get")]
	[VisualLogicBlockDescription("Return baumgarteScale (Single) property of Physics2D")]
	public class Physics2DbaumgarteScaleGet : LogicBlock
	{
		/// <summary>
		/// Read through the named delegate on every access, so the value is always current.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="baumgarteScaleOut_onGetValue")]
		public Variable baumgarteScale;
		
		/// <summary>
		/// Renaming this method requires updating the attribute string to match.
		/// </summary>
		public void baumgarteScaleOut_onGetValue(VariableEventArgs args)
		{
			// PROTECTED REGION ID(baumgarteScaleOutOnGetValue_pre) ENABLED START
			// PROTECTED REGION END
			args.variableValue = Physics2D.baumgarteScale;
			// PROTECTED REGION ID(baumgarteScaleOutOnGetValue_post) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
