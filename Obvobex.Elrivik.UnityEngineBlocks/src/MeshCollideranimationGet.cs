/*
 * Reads the animation property of a MeshCollider held in an input variable and writes it to an
 * output variable. When the input is not a live MeshCollider, it writes an error message and fires
 * the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("animation","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of MeshCollider")]
	public class MeshCollideranimationGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(Animation), Name = "animation")]
		public Variable animationOut;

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
			// An input of the wrong type, such as a BoxCollider, fails the as-cast and is reported
			// as null too.
			var isNull = (MeshColliderIn.Value as UnityEngine.MeshCollider) == null;
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				// Returning here keeps the cast on the next step from running on a null or wrongly
				// typed input.
				return;
			}
			animationOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).animation;
			this.ActivateTrigger(); 
		}
	}
}
