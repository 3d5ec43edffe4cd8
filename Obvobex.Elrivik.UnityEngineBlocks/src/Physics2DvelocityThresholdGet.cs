using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block exposing the global Physics2D.velocityThreshold. It has no entry trigger and
	/// no outputs.
	/// </summary>
	[VisualLogicBlock("velocityThreshold", "UnityEngine/Physics2D", ParentName="Physics2D Get")]
	[VisualLogicBlockDescription("Return velocityThreshold (Single) property of Physics2D")]
	public class Physics2DvelocityThresholdGet : LogicBlock
	{
		/// <summary>
		/// The value is fetched on each read through this delegate. It is never cached, so it
		/// reflects any change made since the last read.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="velocityThresholdOut_onGetValue")]
		public Variable velocityThreshold;
		
		/// <summary>
		/// The delegate is looked up by name. Renaming this method without updating the attribute
		/// string breaks the lookup.
		/// </summary>
		public void velocityThresholdOut_onGetValue(VariableEventArgs args)
		{
			// PROTECTED REGION ID(velocityThresholdOutOnGetValue_pre) ENABLED START
			// PROTECTED REGION END
			args.variableValue = Physics2D.velocityThreshold;
			// PROTECTED REGION ID(velocityThresholdOutOnGetValue_post) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
