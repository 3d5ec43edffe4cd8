/*
 * Outputs the sharedMaterial of a TrailRenderer input. A null cast result writes the error message
 * and fires Error. Otherwise the block places the material into sharedmaterialOut and fires the
 * unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterial", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterial (Material) property of TrailRenderer")]
	public class TrailRenderersharedMaterialGet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		//Output Variables
		[Parameter(VariableType.Output, typeof(Material), Name = "sharedMaterial")]
		public Variable sharedmaterialOut;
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

				// Unlike material, this returns the material asset itself without making an
				// instance, so edits to it reach every renderer that shares it.
				sharedmaterialOut.Value = TrailRendererObj.sharedMaterial;
				ActivateTrigger();
			}
		}
	}
}
