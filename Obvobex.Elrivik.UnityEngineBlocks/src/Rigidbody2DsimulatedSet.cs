/*
 * Writes simulatedIn onto a Rigidbody2D's simulated flag and forwards the body on Rigidbody2DOut.
 * A null body fires Error, and simulatedIn is never read in that case.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Sets simulated (Boolean) property of Rigidbody2D")]
	[VisualLogicBlock("simulated", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Set")]
	public class Rigidbody2DsimulatedSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable simulatedIn;
		public Variable Rigidbody2DOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// The cast unboxes to bool. A null input throws NullReferenceException, and a
				// boxed non-bool throws InvalidCastException; in either case no trigger fires. A
				// boxed true sets simulated to true.
				temp_rigidbody2d.simulated = (System.Boolean)simulatedIn.Value;
				// The same body reference goes on, so chained blocks act on the object just
				// modified.
				Rigidbody2DOut.Value = temp_rigidbody2d;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
