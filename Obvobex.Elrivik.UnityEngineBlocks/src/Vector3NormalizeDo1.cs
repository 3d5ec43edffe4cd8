/*
 * Triggered block: on In it writes a unit-length copy of the input Vector3 to result, then fires
 * the plain trigger followed by the custom triggers. No input is copied to an output.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Normalize", "Math/Vector3", ParentName = "Vector3 Do")]
	[VisualLogicBlockDescription(
		  "Vector3.Normalize()"
		+ "\r\n\r\n" + "Input parameters:"
		+ "\r\n - Vector3 Instance (Vector3)"
		+ "\r\n" + "\r\n")]
	public class Vector3NormalizeDo1 : LogicBlock
	{
		public Variable Vector3In;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Vector3 value = (Vector3)Vector3In.Value;
			// Normalize changes only the local struct copy, so Vector3In keeps its value. For
			// example, (3,0,4) becomes (0.6,0,0.8), and a near-zero vector becomes zero.
			value.Normalize();
			result.Value = value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
