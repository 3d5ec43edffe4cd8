/*
 * Assigns a Material input as the sharedMaterial of a TrailRenderer input and passes the renderer
 * on. If the cast gives no renderer, the block writes the error text and fires Error. Otherwise it
 * assigns the material, stores the renderer in TrailRendererOut and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterial (Material) property of TrailRenderer")]
	public class TrailRenderersharedMaterialSet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(Material), Name = "sharedMaterial")]
		public Variable sharedMaterialIn;
		//Output Variables
		public Variable TrailRendererOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage = null;
		//Output Triggers
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			TrailRenderer TrailRendererObj = TrailRendererIn.Value as TrailRenderer;
			bool checkForNull = TrailRendererObj != null;

			if (!checkForNull)
			{

				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");

			}

			else if (checkForNull)
			{

				// The assignment stores the asset reference without copying it, so later edits to
				// that material show on this renderer too. A null input passes the cast unchanged
				// and is assigned.
				TrailRendererObj.sharedMaterial = (Material)sharedMaterialIn.Value;
				TrailRendererOut.Value = TrailRendererObj;
				ActivateTrigger();
			}
		}
	}
}
