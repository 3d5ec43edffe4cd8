/*
 * Wraps Vector3.Magnitude as a triggered block. In writes the length of a to result, copies a to
 * aOut, and fires the plain trigger followed by the custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		  "Vector3.Magnitude()"
		+ "\r\n\r\n" + "Input parameters:"
		+ "\r\n - a (Vector3)"
		+ "\r\n" + "\r\n" + "Output parameters:"
		+ "\r\n - a (Vector3)"
		+ "\r\n - result (Single)"
		+ "\r\n")]
	[VisualLogicBlock("Magnitude", "Math/Vector3", ParentName = "Vector3 Do")]
	public class Vector3MagnitudeDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The length is the square root of the sum of the squared components, so (1,2,2) gives
			// 3.
			result.Value = 
				Vector3.Magnitude
					((Vector3)aIn.Value);
			
			aOut.Value = aIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
