/*
 * Reads the transform from a Collision input and outputs it on the success path, or sets an error
 * message and fires Error when no Collision arrives.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return transform (Transform) property of Collision
	/// </summary>
	[VisualLogicBlockAttribute("transform", "UnityEngine/Collision",
		 ParentName="Collision Get" )]
	[VisualLogicBlockDescription("Return transform (Transform) property of Collision")]
	public class CollisiontransformGet: LogicBlock
	{
		public Variable CollisionIn = new Variable(VariableType.In, typeof(Collision), null);
		[Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
		public Variable transformOut = new Variable(VariableType.Out, typeof(Transform), null);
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
			// Null and wrongly typed inputs both end up null after this cast.
			var collision = CollisionIn.Value as Collision;
			// The cast to object makes this a reference check; the 1 or 0 from the ternary selects
			// exactly one of the two cases.
			switch (((object)collision != null) ? 1 : 0)
			{
			case 1:
				transformOut.Value = collision.transform;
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
