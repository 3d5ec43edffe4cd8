/*
 * Wraps Vector2.MoveTowards as a triggered block. In steps current toward target by at most
 * maxDistanceDelta and stores the new point in result. It then copies the three inputs to their
 * Out variables and fires the plain trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("MoveTowards", "Math/Vector2", ParentName = "Vector2 Do")]
	[VisualLogicBlockDescription(
		  "Vector2.MoveTowards()"
		+ "\r\n\r\n" + "Input parameters:"
		+ "\r\n - current (Vector2)" 
		+ "\r\n - target (Vector2)" 
		+ "\r\n - maxDistanceDelta (Single)"
		+ "\r\n" + "\r\n" + "Output parameters:"
		+ "\r\n - current (Vector2)" 
		+ "\r\n - target (Vector2)" 
		+ "\r\n - maxDistanceDelta (Single)"	
		+ "\r\n - result (Vector2)"	
		+ "\r\n")]
	public class Vector2MoveTowardsDo : LogicBlock
	{
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable maxDistanceDeltaIn;
		public Variable maxDistanceDeltaOut;
		
		[Parameter(VariableType.Out, typeof(Vector2), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The step never overshoots: current (0,0), target (3,4) and delta 2 give (1.2,1.6),
			// while delta 10 gives exactly (3,4). A negative delta moves away from target. The
			// casts run first, so a wrong input type stops In before anything is written.
			result.Value = 
				Vector2.MoveTowards
					((Vector2)currentIn.Value, 
					 (Vector2)targetIn.Value, 
					 (float)maxDistanceDeltaIn.Value);
			
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			maxDistanceDeltaOut.Value = maxDistanceDeltaIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
