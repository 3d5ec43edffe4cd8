/*
 * Reads the hideFlags value of a MeshRenderer into hideflagsOut and signals success, or reports a
 * missing renderer through errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of MeshRenderer")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRendererhideFlagsGet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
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
				// HideFlags is an enum, so the output holds a boxed copy; changing it later does
				// not alter the renderer, which takes the matching Set block.
				hideflagsOut.Value = ((MeshRenderer)MeshRendererIn.Value).hideFlags;
				ActivateTrigger();
			}
		}

	}
}
