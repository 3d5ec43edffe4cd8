/*
 * Logic block that gives the renderer of a connected SphereCollider. In either sets the Renderer
 * output and fires the default trigger or, with no usable collider, sets the error message and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of SphereCollider")]
	[System.Obsolete()]
	public  class SphereColliderrendererGet : LogicBlock
	{
		public Variable	SphereColliderIn;
		[Parameter( VariableType.OutPut, typeof( UnityEngine.Renderer), Name = "renderer" )]
		public Variable	rendererOut;
		[Parameter( VariableType.OutPut, typeof( string), Name = "Error Message" )]
		public Variable	errorMessage;
		public override void OnInitializeDefaultData()
		{
			// Exit and Error are the block's two outgoing triggers, and the Error name here must
			// match the one In passes to ActivateTrigger.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var val = SphereColliderIn.Value as UnityEngine.SphereCollider;
			bool isGood = val != null;
			if (!isGood)
			{
				errorMessage.Value = "SphereCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (isGood)
			{
				rendererOut.Value = val.renderer;
				ActivateTrigger();
			}
		}
	}
}
