/*
 * Passes the contacts array of a Collision input to its output, or fires Error with a message when
 * the input is not a Collision.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return contacts (ContactPoint[]) property of Collision
	/// </summary>
	[VisualLogicBlockAttribute("contacts", "UnityEngine/Collision",
		 ParentName="Collision Get" )]
	[VisualLogicBlockDescription("Return contacts (ContactPoint[]) property of Collision")]
	public class CollisioncontactsGet: LogicBlock
	{
		public Variable CollisionIn = new Variable(VariableType.In, typeof(Collision), null);
		public Variable contactsOut = new Variable(VariableType.Out, "Output", typeof(ContactPoint[]), null);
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
			// A null input or a value of another type both become null here and take the error
			// branch.
			var collision = CollisionIn.Value as Collision;
			switch (((object)collision != null) ? 1 : 0)
			{
			case 1:
				contactsOut.Value = collision.contacts;
				ActivateTrigger();
				break;
			case 0:
				// Only the error path writes this message, and contactsOut is left holding
				// whatever an earlier run put there.
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
				break;
			}
		}
	}
}
