/*
 * Writes a HideFlags value onto a MeshRenderer: In casts hideFlagsIn, assigns it, passes the
 * renderer on through MeshRendererOut and signals success. A missing renderer only sets the error
 * message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of MeshRenderer")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	[Obsolete]
	public class MeshRendererhideFlagsSet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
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
				((MeshRenderer)MeshRendererIn.Value).hideFlags = (HideFlags)hideFlagsIn.Value;
				// Reached only after the unboxing cast of hideFlagsIn succeeded. An empty input
				// would have thrown NullReferenceException there, leaving this output unset and no
				// trigger fired.
				MeshRendererOut.Value =	MeshRendererIn.Value;
				ActivateTrigger();
			}
		}

	}
}
