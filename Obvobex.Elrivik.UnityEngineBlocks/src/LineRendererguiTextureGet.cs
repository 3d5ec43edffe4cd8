/*
 * Reads the guiTexture property of a LineRenderer into the guiTexture output when the entry
 * trigger fires. If the input is null, destroyed or not a LineRenderer, the block writes an error
 * message and fires Error. Otherwise it stores the property and fires the parameterless trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of LineRenderer")]
	[VisualLogicBlock("guiTexture", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get" )]
	[Obsolete()]
	public class LineRendererguiTextureGet : LogicBlock
	{
		public Variable LineRendererIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
		    // The value is kept as Component, the base type that declares guiTexture, after the as
		    // cast has filtered out other types.
		    UnityEngine.Component lineRenderer = LineRendererIn.Value as UnityEngine.LineRenderer;
			
			if (lineRenderer == null)
			{
				errorMessage.Value = "LineRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
			
		    if(lineRenderer != null)
		    {
		        // A null result, when no GUITexture is attached, is still published and followed
		        // by the success trigger.
		        guitextureOut.Value = lineRenderer.guiTexture;
		        
		        ActivateTrigger();
		    }
		}
	}
}
