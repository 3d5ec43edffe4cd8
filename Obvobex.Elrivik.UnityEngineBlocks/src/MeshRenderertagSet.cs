/*
 * Assigns the string in tagIn as the tag of a MeshRenderer, which sets it on the renderer's
 * GameObject, then passes the renderer on through MeshRendererOut and signals success; a missing
 * renderer sets the error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[Obsolete]
	[VisualLogicBlockDescription("Sets tag (String) property of MeshRenderer")]
	[VisualLogicBlockAttribute("tag", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	public class MeshRenderertagSet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		public Variable MeshRendererOut;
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
			var meshRenderer = MeshRendererIn.Value as MeshRenderer;

			if (meshRenderer == null)
			{
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (meshRenderer is MeshRenderer)
			{
				((MeshRenderer)MeshRendererIn.Value).tag = (string)tagIn.Value;
				// Reached only after the tag assignment returns, so MeshRendererOut is never set
				// when that assignment throws.
				MeshRendererOut.Value =	MeshRendererIn.Value;
				ActivateTrigger();
			}
		}

	}
}
