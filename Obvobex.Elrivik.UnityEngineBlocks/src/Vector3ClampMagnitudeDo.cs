/*
 * Wraps Vector3.ClampMagnitude as a triggered block. In limits the input vector's length to
 * maxLength and writes the outcome to result. It then copies both inputs to their Out variables
 * and fires the plain trigger followed by the custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ClampMagnitude", "Math/Vector3", ParentName = "Vector3 Do")]
	[VisualLogicBlockDescription(
		  "Vector3.ClampMagnitude()"
		+ "\r\n\r\n" + "Input parameters:"
		+ "\r\n - vector (Vector3)"
		+ "\r\n - maxLength (Single)"
		+ "\r\n" + "\r\n" + "Output parameters:"
		+ "\r\n - vector (Vector3)"
		+ "\r\n - maxLength (Single)"
		+ "\r\n - result (Vector3)"
		+ "\r\n")]
	public class Vector3ClampMagnitudeDo : LogicBlock
	{
		public Variable vectorIn;
		public Variable vectorOut;

	    public Variable maxLengthIn;
	    public Variable maxLengthOut;

		[Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Vectors no longer than maxLength pass through unchanged, while longer ones shrink
			// along their own direction. For example, (3,0,4) with maxLength 2 gives (1.2,0,1.6),
			// and with maxLength 10 it stays (3,0,4).
			result.Value = 
				Vector3.ClampMagnitude
					((Vector3)vectorIn.Value,
					 (float)maxLengthIn.Value);
			
			// The inputs are copied only after result is set, so a failed cast leaves every output
			// untouched.
			vectorOut.Value = vectorIn.Value;
	        maxLengthOut.Value = maxLengthIn.Value;

			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
