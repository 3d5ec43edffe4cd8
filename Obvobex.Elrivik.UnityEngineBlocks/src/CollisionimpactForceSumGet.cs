/*
 * Reads impactForceSum from a Collision into impactforcesumOut and calls ActivateTrigger() with no
 * name. When the `as` cast fails for a null or wrongly typed input, the block reports "Collision
 * is NULL" on the "Error" trigger, and the output is not written.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return impactForceSum (Vector3) property of Collision")]
	[VisualLogicBlock("impactForceSum", "UnityEngine/Collision", ParentName = "Collision Get")]
	public class CollisionimpactForceSumGet : LogicBlock
	{
		public Variable CollisionIn;
		public Variable impactforcesumOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var CollisionIn_Value = CollisionIn.Value as UnityEngine.Collision;
				// Exactly one of the two returning cases runs, chosen by the 1-or-0 result of the
				// null test.
				switch(((CollisionIn_Value != null)? 1:0))
				{
					case 1:
				// The Vector3 is boxed into the output as a value, so later changes to the
				// collision do not alter it.
				impactforcesumOut.Value = CollisionIn_Value.impactForceSum;
				ActivateTrigger();
						return;
					case 0:
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
						return;
		 		}
		}

	}
}
