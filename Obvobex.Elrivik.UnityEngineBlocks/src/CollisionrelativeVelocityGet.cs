/*
 * Copies the relativeVelocity of a Collision input to a Vector3 output, or reports an error
 * message and fires Error if the input is null or not a Collision.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return relativeVelocity (Vector3) property of Collision
	/// </summary>
	[VisualLogicBlockAttribute("relativeVelocity", "UnityEngine/Collision",
		 ParentName="Collision Get" )]
	[VisualLogicBlockDescription("Return relativeVelocity (Vector3) property of Collision")]
	public class CollisionrelativeVelocityGet: LogicBlock
	{
		public Variable CollisionIn = new Variable(VariableType.In, typeof(Collision), null);
		public Variable relativevelocityOut = new Variable(VariableType.Out, "Output", typeof(Vector3), null);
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
			var collision = CollisionIn.Value as Collision;
			switch (((object)collision != null) ? 1 : 0)
			{
			case 1:
				// Vector3 is a struct, so the output holds a boxed copy that later physics updates
				// do not change.
				relativevelocityOut.Value = collision.relativeVelocity;
				ActivateTrigger();
				break;
			case 0:
				// Written only here; after a later successful run this text remains in the output.
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
				break;
			}
		}
	}
}
