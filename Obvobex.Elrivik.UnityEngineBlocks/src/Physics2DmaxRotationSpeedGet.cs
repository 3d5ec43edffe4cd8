using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block for the global Physics2D.maxRotationSpeed. It has no entry trigger.
	/// </summary>
	[VisualLogicBlock("maxRotationSpeed", "UnityEngine/Physics2D", ParentName="Physics2D Get")]
	[VisualLogicBlockDescription("Return maxRotationSpeed (Single) property of Physics2D")]
	public class Physics2DmaxRotationSpeedGet : LogicBlock
	{
		/// <summary>
		/// Fetched fresh through the named delegate each time it is read.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="maxRotationSpeedOut_onGetValue")]
		public Variable maxRotationSpeed;
		
		/// <summary>
		/// Must keep the name given in OnGetValueDelegate, otherwise no value is supplied.
		/// </summary>
		public void maxRotationSpeedOut_onGetValue(VariableEventArgs args)
		{
			// PROTECTED REGION ID(maxRotationSpeedOutOnGetValue_pre) ENABLED START
			// PROTECTED REGION END
			args.variableValue = Physics2D.maxRotationSpeed;
			// PROTECTED REGION ID(maxRotationSpeedOutOnGetValue_post) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
