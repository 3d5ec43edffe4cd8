using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block for the global Physics2D.baumgarteTOIScale. It has no entry trigger.
	/// </summary>
	[VisualLogicBlock("baumgarteTOIScale", "UnityEngine/Physics2D", ParentName="Physics2D Get")]
	[VisualLogicBlockDescription("Return baumgarteTOIScale (Single) property of Physics2D")]
	public class Physics2DbaumgarteTOIScaleGet : LogicBlock
	{
		/// <summary>
		/// Fetched on each read through the delegate named here. It is never stored in the block.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="baumgarteTOIScaleOut_onGetValue")]
		public Variable baumgarteTOIScale;
		
		/// <summary>
		/// The method name must match the OnGetValueDelegate string exactly.
		/// </summary>
		public void baumgarteTOIScaleOut_onGetValue(VariableEventArgs args)
		{
			// PROTECTED REGION ID(baumgarteTOIScaleOutOnGetValue_pre) ENABLED START
			// PROTECTED REGION END
			args.variableValue = Physics2D.baumgarteTOIScale;
			// PROTECTED REGION ID(baumgarteTOIScaleOutOnGetValue_post) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
