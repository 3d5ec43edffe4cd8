/*
 * Outputs the rigidbody of a Collision input, or sets an error message and fires Error when the
 * input is missing or not a Collision.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return rigidbody (Rigidbody) property of Collision
	/// </summary>
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/Collision",
		 ParentName="Collision Get" )]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Collision")]
	public class CollisionrigidbodyGet: LogicBlock
	{
		public Variable CollisionIn = new Variable(VariableType.In, typeof(Collision), null);
		[Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut = new Variable(VariableType.Out, typeof(Rigidbody), null);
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
				// Unity gives null here when the other collider has no Rigidbody, and that null
				// still leaves through the success trigger.
				rigidbodyOut.Value = collision.rigidbody;
				ActivateTrigger();
				break;
			case 0:
				// rigidbodyOut is not cleared on this path, so it keeps the value of any earlier
				// run.
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
				break;
			}
		}
	}
}
