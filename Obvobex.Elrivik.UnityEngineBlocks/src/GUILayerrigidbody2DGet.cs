/*
 * Exposes the rigidbody2D property of a GUILayer. In() reads the layer from GUILayerIn, writes the
 * property to rigidbody2dOut and fires the default trigger, or sets errorMessage and fires Error
 * when the layer is unusable.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of GUILayer")]
	[VisualLogicBlock("rigidbody2D", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	public class GUILayerrigidbody2DGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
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
			// This branch runs when the input is missing, not a GUILayer, or a destroyed Unity
			// object.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				// rigidbody2dOut is not written on this path, so it keeps whatever value it held
				// before.
				return;
			} 
			if(guiLayer != null)
			{
				// Only the layer is checked; a null rigidbody2D result is still written and goes
				// out through the normal trigger.
				this.rigidbody2dOut.Value = guiLayer.rigidbody2D;
				ActivateTrigger();
			}
		}
	}
}
