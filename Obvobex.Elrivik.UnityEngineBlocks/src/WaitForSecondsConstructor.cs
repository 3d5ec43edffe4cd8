/*
 * Creates a WaitForSeconds from the secondsIn value, echoes that value to secondsOut and fires the
 * parameterless trigger; any failure sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/WaitForSeconds", ParentName = "WaitForSeconds Create")]
	[VisualLogicBlockDescription(@"WaitForSeconds Constructor

Input parameters:
 - seconds (Single)

Output parameters:
 - seconds (Single)
 - result (Instance of WaitForSeconds)
 - errorMessage (String)
")]
	public class WaitForSecondsConstructor : LogicBlock
	{
		public Variable secondsIn;
		public Variable secondsOut;
		public Variable result;

		[Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			try {
				// Unboxing needs exactly a boxed float: 2f passes, while a boxed double 2.0, an
				// int 2 or null throws and is caught below.
				result.Value = new UnityEngine.WaitForSeconds ((Single)secondsIn.Value);
				secondsOut.Value = secondsIn.Value;
				ActivateTrigger ();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}
	}
}
