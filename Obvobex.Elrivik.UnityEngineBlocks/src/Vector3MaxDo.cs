/*
 * Wraps Vector3.Max as a triggered block. In writes the component-wise maximum of lhs and rhs to
 * result, copies both inputs to their Out variables, and fires the plain trigger followed by the
 * custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		  "Vector3.Max()"
		+ "\r\n\r\n" + "Input parameters:"
		+ "\r\n - lhs (Vector3)"
		+ "\r\n - rhs (Vector3)"
		+ "\r\n" + "\r\n" + "Output parameters:"
		+ "\r\n - lhs (Vector3)"
		+ "\r\n - rhs (Vector3)"
		+ "\r\n - result (Vector3)"
		+ "\r\n")]
	[VisualLogicBlock("Max", "Math/Vector3", ParentName = "Vector3 Do")]
	public class Vector3MaxDo : LogicBlock
	{
		public Variable lhsIn;
		public Variable lhsOut;

	    public Variable rhsIn;
	    public Variable rhsOut;

		[Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Each component is chosen on its own, so the result can equal neither input: (1,5,3)
			// and (4,2,3) give (4,5,3).
			result.Value = 
				Vector3.Max
					((Vector3)lhsIn.Value,
					 (Vector3)rhsIn.Value);
			
			lhsOut.Value = lhsIn.Value;
	        rhsOut.Value = rhsIn.Value;

			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
