/*
 * Reads frictionForceSum from a Collision held in the input variable and writes the Vector3 to
 * frictionforcesumOut. A null or non-Collision input instead sets "Collision is NULL" and fires
 * "Error". The success path calls ActivateTrigger() without a name.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return frictionForceSum (Vector3) property of Collision")]
	[VisualLogicBlock("frictionForceSum", "UnityEngine/Collision", ParentName = "Collision Get")]
	public class CollisionfrictionForceSumGet : LogicBlock
	{
		public Variable CollisionIn;
		public Variable frictionforcesumOut;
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
				// The null check is mapped to a switch case, and each case returns, so exactly one
				// output path runs.
				switch(((CollisionIn_Value != null)? 1:0))
				{
					case 1:
				// Vector3 is a struct, so the output holds its own boxed value, unaffected by
				// later changes to the collision.
				frictionforcesumOut.Value = CollisionIn_Value.frictionForceSum;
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
