/*
 * Wraps Vector2.Lerp as a triggered visual logic block. When In fires, it reads from, to and t,
 * writes the interpolated point to result, and copies the three inputs to their Out variables. It
 * then fires the plain trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Lerp", "Math/Vector2", ParentName = "Vector2 Do")]
	[VisualLogicBlockDescription(
		  "Vector2.Lerp()"
		+ "\r\n\r\n" + "Input parameters:"
		+ "\r\n - from (Vector2)" 
		+ "\r\n - to (Vector2)" 
		+ "\r\n - t (Single)"
		+ "\r\n" + "\r\n" + "Output parameters:"
		+ "\r\n - from (Vector2)" 
		+ "\r\n - to (Vector2)" 
		+ "\r\n - t (Single)"	
		+ "\r\n - result (Vector2)"	
		+ "\r\n")]
	public class Vector2LerpDo : LogicBlock
	{
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		public Variable tIn;
		public Variable tOut;

		[Parameter(VariableType.Out, typeof(Vector2), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Vector2.Lerp clamps t to the range 0 to 1: from (0,0) to (10,20) with t 0.25 gives
			// (2.5,5), while t 1.5 gives (10,20). The casts run first, so a wrong input type
			// throws before any output is written or any trigger fires.
			result.Value = 
				Vector2.Lerp
					((Vector2)fromIn.Value, 
					 (Vector2)toIn.Value, 
					 (float)tIn.Value);
			
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			tOut.Value = tIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
