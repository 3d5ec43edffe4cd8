/*
 * Reads the object name of a MeshRenderer into nameOut and signals success; a missing or destroyed
 * renderer is reported through errorMessage and the Error trigger instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return name (String) property of MeshRenderer")]
	[VisualLogicBlockAttribute("name", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[Obsolete]
	public class MeshRenderernameGet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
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
			// Any input that is not a MeshRenderer, including a GameObject that holds one, fails
			// this as cast and is reported as NULL.
			var meshRenderer = MeshRendererIn.Value as MeshRenderer;

			if (meshRenderer == null)
			{
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger("Error");
			}

			else if (meshRenderer is MeshRenderer)
			{
				nameOut.Value = ((MeshRenderer)MeshRendererIn.Value).name;
				ActivateTrigger();
			}
		}

	}
}
