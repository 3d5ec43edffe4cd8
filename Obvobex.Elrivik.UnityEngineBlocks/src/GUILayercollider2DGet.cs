/*
 * Reads the collider2D property of the GUILayer on GUILayerIn and passes it to collider2dOut, then
 * fires the default output trigger. When there is no usable layer, it sets errorMessage and fires
 * Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return collider2D (Collider2D) property of GUILayer")]
	[VisualLogicBlock("collider2D", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	public class GUILayercollider2DGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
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
			GUILayer guiLayer = GUILayerIn.Value as GUILayer;
			// Destroyed objects also count as null under Unity equality.
			if (guiLayer == null)
			{
				// The message is stored before Error fires, and collider2dOut is not written on
				// this path, so it keeps whatever it held before.
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				this.collider2dOut.Value = guiLayer.collider2D;
				ActivateTrigger();
			}
		}
	}
}
