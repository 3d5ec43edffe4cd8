/*
 * Builds a GradientAlphaKey from the alpha and time inputs and stores it in result. It also passes
 * both inputs through to matching outputs. Any exception during the build or the copies sends a
 * fixed error message to errorMessage and fires the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"GradientAlphaKey Constructor

Input parameters:
 - alpha (Single)
 - time (Single)

Output parameters:
 - alpha (Single)
 - time (Single)
 - result (Instance of GradientAlphaKey)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/GradientAlphaKey", ParentName = "GradientAlphaKey Create")]
	public class GradientAlphaKeyConstructor : LogicBlock
	{
		public Variable alphaIn;

		public Variable alphaOut;

		[Parameter(VariableType.In, typeof(Single), Name = "time")] 
		public Variable timeIn;

		[Parameter(VariableType.Out, typeof(Single), Name = "time")] 
		public Variable timeOut;

		public Variable result;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			try
			{
				// The (Single) casts unbox the inputs, so each must hold a boxed float. For
				// example, a boxed double 0.5 or int 1 throws InvalidCastException, and a null
				// throws NullReferenceException, and both end in the catch.
				result.Value = new GradientAlphaKey(
					(Single)alphaIn.Value,
					(Single)timeIn.Value
                );

				// The pass-through copies run only after construction succeeds, so on the Error
				// path the outputs keep their earlier values.
				alphaOut.Value = alphaIn.Value;
				timeOut.Value = timeIn.Value;
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
