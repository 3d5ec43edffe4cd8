/*
 * Reads the guiTexture property of a MeshRenderer into guitextureOut and signals success; if
 * MeshRendererIn does not hold a MeshRenderer, it writes the error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of MeshRenderer")]
	[VisualLogicBlockAttribute("guiTexture", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[Obsolete]
	public class MeshRendererguiTextureGet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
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
				// Whatever the property returns, including null, is passed on, and success is
				// signalled regardless of the output's value.
				guitextureOut.Value = ((MeshRenderer)MeshRendererIn.Value).guiTexture;
				ActivateTrigger();
			}
		}

	}
}
