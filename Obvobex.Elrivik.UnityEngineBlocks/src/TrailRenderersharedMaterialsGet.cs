/*
 * Outputs the sharedMaterials array of a TrailRenderer input. The block casts the input. A null
 * result writes "TrailRenderer is NULL" and fires Error; otherwise the array goes to
 * sharedmaterialsOut and the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of TrailRenderer")]
	public class TrailRenderersharedMaterialsGet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		//Output Variables
		[Parameter(VariableType.Output, typeof(Material[]), Name = "sharedMaterials")]
		public Variable sharedmaterialsOut;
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

				// The elements are the material assets themselves, not per-renderer instances, so
				// changing one affects every renderer that uses it.
				sharedmaterialsOut.Value = TrailRendererObj.sharedMaterials;
				ActivateTrigger();
			}
		}
	}
}
