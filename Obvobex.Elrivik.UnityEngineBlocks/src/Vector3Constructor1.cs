/*
 * Builds a Vector3 from just x and y when In fires. On success it writes result, copies both
 * inputs to their Out variables, and fires the plain trigger. If anything inside the try throws,
 * it writes a fixed text to errorMessage and fires the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "Math/Vector3", ParentName = "Vector3 Create")]
	[VisualLogicBlockDescription(
		  "Vector3 Constructor"
		+ "\r\n\r\n" + "Input parameters:"
		+ "\r\n - x (Single)"
		+ "\r\n - y (Single)"
		+ "\r\n" + "\r\n" + "Output parameters:"
		+ "\r\n - x (Single)"
		+ "\r\n - y (Single)"
		+ "\r\n - result (Instance of Vector3)"
		+ "\r\n - errorMessage (String)"
		+ "\r\n")]
	public class Vector3Constructor1 : LogicBlock
	{
		public Variable xIn;
	    public Variable xOut;

		public Variable yIn;
	    public Variable yOut;

		[Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
		public Variable result;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				// The two-argument Vector3 constructor sets z to 0, so x 1 and y 2 give (1,2,0).
				// Both casts run before result is assigned.
				result.Value = new Vector3( (float)xIn.Value, (float)yIn.Value );

                xOut.Value = xIn.Value;
                yOut.Value = yIn.Value;

				ActivateTrigger();
			}
			
			catch
			{
				// Same text as the three-argument constructor block, so the message does not tell
				// the two blocks apart.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
