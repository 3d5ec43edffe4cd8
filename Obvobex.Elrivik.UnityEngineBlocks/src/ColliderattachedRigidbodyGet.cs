/*
 * Reads a collider's attachedRigidbody for a visual logic graph. In checks the Collider input. If
 * it is present, In writes the rigidbody to the output and fires the default trigger; otherwise it
 * sets the error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of Collider")]
	[VisualLogicBlock("attachedRigidbody", "UnityEngine/Collider", ParentName = "Collider Get")]
    public class ColliderattachedRigidbodyGet:LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Collider), Name = "Collider")]
		public Variable ColliderIn;
		
		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "attachedRigidbody")]
		public Variable attachedrigidbodyOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A value that is not a Collider becomes null here. Unity's overloaded != also treats
			// a destroyed collider as null, so both cases take the Error branch.
			var collider = ColliderIn.Value as Collider;
			bool isNotNull = collider != null;
			
			if(!isNotNull)
			{
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(isNotNull) {
			// This is null when no rigidbody is attached, and that still counts as the success
			// path.
			attachedrigidbodyOut.Value = collider.attachedRigidbody;
			ActivateTrigger();} {
			}
		}
		
	}
}
