/*
 * Takes a Collision input and outputs its gameObject on the success path; a missing or wrongly
 * typed input sets an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return gameObject (GameObject) property of Collision
	/// </summary>
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/Collision",
		 ParentName="Collision Get" )]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Collision")]
	public class CollisiongameObjectGet: LogicBlock
	{
		public Variable CollisionIn = new Variable(VariableType.In, typeof(Collision), null);
		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut = new Variable(VariableType.Out, typeof(GameObject), null);
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage = new Variable(VariableType.Out, typeof(string), null);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast never throws, so a wrong type is reported the same way as an empty
			// input.
			var collision = CollisionIn.Value as Collision;
			// The object cast forces a reference comparison, bypassing any equality operator
			// defined on Collision.
			switch (((object)collision != null) ? 1 : 0)
			{
			case 1:
				gameobjectOut.Value = collision.gameObject;
				ActivateTrigger();
				break;
			case 0:
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
				break;
			}
		}
	}
}
