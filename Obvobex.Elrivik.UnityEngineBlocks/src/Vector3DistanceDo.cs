/*
 * Wraps Vector3.Distance as a triggered block. In writes the distance between a and b to result,
 * copies a and b to their Out variables, and fires the plain trigger followed by the custom
 * triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Distance", "Math/Vector3", ParentName = "Vector3 Do")]
	[VisualLogicBlockDescription(
		  "Vector3.Distance()"
		+ "\r\n\r\n" + "Input parameters:"
		+ "\r\n - a (Vector3)"
		+ "\r\n - b (Vector3)"
		+ "\r\n" + "\r\n" + "Output parameters:"
		+ "\r\n - a (Vector3)"
		+ "\r\n - b (Vector3)"
		+ "\r\n - result (Single)"
		+ "\r\n")]
	public class Vector3DistanceDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Euclidean distance, which is the same whichever point comes first: (0,0,0) and
			// (1,2,2) give 3. A failed cast stops In before any output is written.
			result.Value = 
				Vector3.Distance
					((Vector3)aIn.Value, 
					 (Vector3)bIn.Value);
			
			aOut.Value = aIn.Value;
			
			bOut.Value = bIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
