/*
 * Copies the rigidbody2D property of a MeshCollider input into rigidbody2dOut. When the input is
 * null, destroyed or of another type, it takes the Error branch with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rigidbody2D","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of MeshCollider")]
	public class MeshColliderrigidbody2DGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;

		[Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// An empty input and a wrongly typed one, such as a Transform in MeshColliderIn, both
			// make isNull true.
			var isNull = (MeshColliderIn.Value as UnityEngine.MeshCollider) == null;
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			rigidbody2dOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).rigidbody2D;
			this.ActivateTrigger(); 
		}
	}
}
