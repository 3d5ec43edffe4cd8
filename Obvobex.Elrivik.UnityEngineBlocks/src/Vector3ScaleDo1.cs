/*
 * Triggered block: on In it multiplies a copy of the input Vector3 by scale, component by
 * component. It writes the product to result, copies scale to scaleOut, and fires the plain
 * trigger followed by the custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Scale", "Math/Vector3", ParentName = "Vector3 Do")]
	[VisualLogicBlockDescription(
		  "Vector3.Scale()"
		+ "\r\n\r\n" + "Input parameters:"
		+ "\r\n - Vector3 Instance (Vector3)"
		+ "\r\n - scale (Vector3)"
		+ "\r\n" + "\r\n" + "Output parameters:"
		+ "\r\n - scale (Vector3)"
		+ "\r\n")]
	public class Vector3ScaleDo1 : LogicBlock
	{
		public Variable Vector3In;

		[Parameter(VariableType.In, typeof(Vector3), Name = "scale")]
		public Variable scaleIn;
		[Parameter(VariableType.Out, typeof(Vector3), Name = "scale")]
		public Variable scaleOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Vector3 value = (Vector3)Vector3In.Value;
			// Scale works on the local struct copy, so Vector3In is unchanged: (1,2,3) scaled by
			// (2,0,-1) gives (2,0,-3). Only scale is copied to an output; the input vector is not.
			value.Scale((Vector3)scaleIn.Value);
			scaleOut.Value = scaleIn.Value;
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
