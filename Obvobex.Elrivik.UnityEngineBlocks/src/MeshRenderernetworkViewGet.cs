/*
 * Reads the networkView property of a MeshRenderer into networkviewOut and signals success; when
 * no MeshRenderer is supplied, it writes the error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockAttribute("networkView", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of MeshRenderer")]
	[Obsolete]
	public class MeshRenderernetworkViewGet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;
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

			// The check relies on the as cast, so wrong-typed input and a destroyed renderer land
			// here too.
			if (meshRenderer == null)
			{
				errorMessage.Value = "MeshRenderer is NULL";
				// This branch leaves networkviewOut untouched, so a block reading it afterwards
				// sees whatever value it held before.
				ActivateTrigger("Error");
			}

			else if (meshRenderer is MeshRenderer)
			{
				networkviewOut.Value = ((MeshRenderer)MeshRendererIn.Value).networkView;
				ActivateTrigger();
			}
		}

	}
}
