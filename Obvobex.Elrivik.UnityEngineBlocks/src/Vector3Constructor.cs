/*
 * Builds a Vector3 from three floats when In fires. On success it writes result, copies x, y and z
 * to their Out variables, and fires the plain trigger. If anything inside the try throws, it
 * writes a fixed text to errorMessage and fires the Error trigger instead. Unlike the Do blocks,
 * it registers two output triggers and never fires custom triggers.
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
		+ "\r\n - z (Single)"
		+ "\r\n" + "\r\n" + "Output parameters:"
		+ "\r\n - x (Single)"
		+ "\r\n - y (Single)"
		+ "\r\n - z (Single)"
		+ "\r\n - result (Instance of Vector3)"
		+ "\r\n - errorMessage (String)"
		+ "\r\n")]
	public class Vector3Constructor : LogicBlock
	{
		public Variable xIn;
	    public Variable xOut;
		public Variable yIn;
	    public Variable yOut;
		public Variable zIn;
	    public Variable zOut;

		[Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
		public Variable result;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			// Error is registered next to Exit because the catch in In fires it by name.
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				// All three casts run before result is assigned, so a wrong input type leaves
				// result as it was and jumps to the catch.
				result.Value = new Vector3( (float)xIn.Value, (float)yIn.Value, (float)zIn.Value );

                xOut.Value = xIn.Value;
                yOut.Value = yIn.Value;
                zOut.Value = zIn.Value;


				// This call sits inside the try, so an exception thrown by ActivateTrigger itself
				// also reaches the catch.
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
