/*
 * Reads the collider from a Collision input and sends it out on the success path, or sets an error
 * message and fires Error when no Collision arrives.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return collider (Collider) property of Collision
	/// </summary>
	[VisualLogicBlockAttribute("collider", "UnityEngine/Collision",
		 ParentName="Collision Get" )]
	[VisualLogicBlockDescription("Return collider (Collider) property of Collision")]
	public class CollisioncolliderGet: LogicBlock
	{
		public Variable CollisionIn = new Variable(VariableType.In, typeof(Collision), null);
		[Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
		public Variable colliderOut = new Variable(VariableType.Out, typeof(Collider), null);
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
			// The as-cast yields null both for an empty input and for a value of another type, so
			// both reach the error branch.
			var collision = CollisionIn.Value as Collision;
			// Comparing through object is a plain reference test; the switch maps it to 1 or 0 so
			// exactly one branch runs.
			switch (((object)collision != null) ? 1 : 0)
			{
			case 1:
				colliderOut.Value = collision.collider;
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
