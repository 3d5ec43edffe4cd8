/*
 * Reads the tag string of a MeshRenderer into tagOut and signals success; when no live
 * MeshRenderer is supplied, it writes the error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return tag (String) property of MeshRenderer")]
	[VisualLogicBlockAttribute("tag", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[Obsolete]
	public class MeshRenderertagGet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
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
				// The tag is read through the renderer, which shares its GameObject's tag. It is
				// set before the trigger, so success-path blocks see it.
				tagOut.Value = ((MeshRenderer)MeshRendererIn.Value).tag;
				ActivateTrigger();
			}
		}

	}
}
