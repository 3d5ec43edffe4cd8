/*
 * Assigns the string in nameIn as the name of a MeshRenderer, passes the renderer on through
 * MeshRendererOut and signals success; without a renderer, it sets the error message and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of MeshRenderer")]
	[VisualLogicBlockAttribute("name", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Set")]
	public class MeshRenderernameSet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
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
				((MeshRenderer)MeshRendererIn.Value).name = (string)nameIn.Value;
				// The reference cast from nameIn accepts null, so an empty input still reaches
				// this line; any non-string value throws InvalidCastException before it.
				MeshRendererOut.Value =	MeshRendererIn.Value;
				ActivateTrigger();
			}
		}

	}
}
